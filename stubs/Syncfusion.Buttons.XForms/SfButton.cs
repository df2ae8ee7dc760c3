// Stand-in for Syncfusion's SfButton.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class SfButton : Button
    {
        /// <summary>
        /// Plain properties here that nothing draws or binds.
        /// </summary>
        public TextAlignment HorizontalTextAlignment { get; set; }
        public bool ShowIcon { get; set; }
        public double ImageWidth { get; set; }
    }
}
