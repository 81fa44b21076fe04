/// <summary>
/// Same dial as alti2, for another position of lock 4.
/// </summary>
public class bes4 : alti2 {}
