/// <summary>
/// Same dial as uc5, for another position of lock 5.
/// </summary>
public class iki5 : uc5 {}
