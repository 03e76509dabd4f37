namespace ST.UI.Main
{
    /// <summary>
    /// A menu entry that can be selected by stick or by a menu transition.
    /// </summary>
    public class InitializeSelectable
    {
        // Set by the menu that holds the entry while it is the first one selected.
        public bool FirstSelect { get; set; }

        public virtual void OnSelectByStick()
        {
        }

        public virtual void OnSelectByTransition()
        {
        }
    }
}
