/// <summary>
/// Same dial as alti3, for another position of lock 3.
/// </summary>
public class bes3 : alti3 {}
