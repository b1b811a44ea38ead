namespace POPs.Settle
{
    /// <summary>
    /// The action the selected-check screen runs for its left button (tender, void, delete, print, select).
    /// </summary>
    public delegate void SelectButtonCallback();
}
