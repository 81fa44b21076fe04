/// <summary>
/// Same dial as uc5, for another position of lock 5.
/// </summary>
public class alti5 : uc5 {}
