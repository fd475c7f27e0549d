using System.Windows.Forms;

namespace LTCTool2
{
    // The IP range list: its owner toggles a range on one click (BigCheckedListBox_MouseClick).
    public class BigCheckedListBox : CheckedListBox
    {
    }
}
