/// <summary>
/// Same dial as alti2, for another position of lock 2.
/// </summary>
public class dokuz2 : alti2 {}
