/// <summary>
/// Same dial as alti2, for another position of lock 2.
/// </summary>
public class bes2 : alti2 {}
