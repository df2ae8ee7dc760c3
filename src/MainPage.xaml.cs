/*
 * Xamarin.Forms page whose constructor only builds its XAML-defined layout.
 */
using Xamarin.Forms;

using eDropletNFC.ViewModels;

namespace eDropletNFC.Views
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
