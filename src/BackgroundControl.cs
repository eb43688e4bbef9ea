using System.Windows.Controls;
using System.Windows.Media;

namespace Insta4Fools.UI
{
    /// <summary>
    /// The light gradient behind the whole setup window.
    /// </summary>
    public class BackgroundControl : Border
    {
        public BackgroundControl()
        {
            Background = new LinearGradientBrush(Colors.White, Color.FromRgb(0xC8, 0xDC, 0xF0), 90);
        }
    }
}
