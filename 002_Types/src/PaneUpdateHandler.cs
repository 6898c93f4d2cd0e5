/// <summary>
/// Called by a pane at the end of its own Update.
/// </summary>
public delegate void PaneUpdateHandler(SlidePane pane);
