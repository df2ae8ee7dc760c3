// Stand-in for Syncfusion's SfBusyIndicator.
using Xamarin.Forms;

namespace Syncfusion.SfBusyIndicator.XForms
{
    public class SfBusyIndicator : ActivityIndicator
    {
        /// <summary>
        /// IsBusy reuses IsRunning here; the animation settings are ignored.
        /// </summary>
        public static readonly BindableProperty IsBusyProperty = IsRunningProperty;
        public string AnimationType { get; set; }
        public bool EnableAnimation { get; set; }
        public double ViewBoxWidth { get; set; }
        public double ViewBoxHeight { get; set; }
    }
}
