// Stand-in for the CCWin skin library's Skin_Mac form, which no package registry serves.
// It draws no skin: it is a plain Form with the two members Form1's designer sets.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public class Skin_Mac : Form
    {
        public Font CaptionFont { get; set; }

        public int CaptionHeight { get; set; }
    }
}
