/// <summary>
/// Told which visible element of a pane was touched; true catches the touch.
/// </summary>
public delegate bool HitHandler(SlidePane pane, string elementName);
