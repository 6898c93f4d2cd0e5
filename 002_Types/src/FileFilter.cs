/// <summary>
/// Chooses web server files by name and handler, e.g. for WebServer.RemoveAllFilesMatching.
/// </summary>
public delegate bool FileFilter(string fileName, Transmitter handler);
