using Xamarin.Essentials;

using Xamarin.Forms;

using Prism.Ioc;
using Prism.Services;

using eDropletNFC.ViewModels;

namespace eDropletNFC.Views
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            // Loads the XAML, whose AutowireViewModel attribute makes Prism set the
            // BindingContext.
            InitializeComponent();
        }
    }
}
