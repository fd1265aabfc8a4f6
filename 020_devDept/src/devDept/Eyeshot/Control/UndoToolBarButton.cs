namespace devDept.Eyeshot.Control
{
    /// <summary>The toolbar's button that undoes the last edit (the sketcher's): its owner handles its <see cref="ToolBarButton.Click"/>.</summary>
    public class UndoToolBarButton : ToolBarButton { }

    /// <summary>The toolbar's button that redoes the edit last undone.</summary>
    public class RedoToolBarButton : ToolBarButton { }
}
