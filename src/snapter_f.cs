/// <summary>
/// Declares callback delegate types taking an int, nothing, or file names.
/// </summary>
internal delegate void myDelegate(int k);

internal delegate void myDelegate1();

internal delegate void myDelegate2(string fileName);

internal delegate void myDelegate3(string fileNameLeft, string fileNameRight);
