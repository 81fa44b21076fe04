/// <summary>
/// Same dial as uc5, for another position of lock 5.
/// </summary>
public class dort5 : uc5 {}
