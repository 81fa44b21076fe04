/// <summary>
/// Same dial as uc5, for another position of lock 5.
/// </summary>
public class dokuz5 : uc5 {}
