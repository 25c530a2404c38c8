// Stand-in for the ad panel's host: an ad service is not rebuilt, so this is a plain empty
// element of the height and width it is given.
namespace Extrator
{
    using System.Windows.Controls;

    public class YAdWndHost : Border
    {
        public YAdWndHost(double height, double width)
        {
            this.Height = height;
            this.Width = width;
        }
    }
}
