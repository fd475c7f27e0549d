using System.Windows.Forms;

namespace LTCTool2
{
    // The IP range list. Its owner toggles a range on one click (MouseClick); the list's own toggle of an item
    // clicked again, which Mono makes later in the same mouse-up, is undone: one click toggles once.
    public class BigCheckedListBox : CheckedListBox
    {
        private bool clicked;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            clicked = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Cleared only after base.OnMouseUp, so a check change the base makes inside that call
            // is still cancelled below.
            clicked = false;
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            // Between a click and its mouse-up, any check change is undone by keeping the current
            // value. Keyboard and SetItemChecked changes pass.
            if (clicked) ice.NewValue = ice.CurrentValue;
            base.OnItemCheck(ice);
        }
    }
}
