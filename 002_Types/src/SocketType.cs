/// <summary>
/// Five serializable socket kinds; Open is value zero and so the default.
/// </summary>
[System.Serializable]
public enum SocketType { Open, Closed, TopOpen, BotOpen, Slot }
