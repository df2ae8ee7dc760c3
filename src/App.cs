using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using eDropletNFC.Views;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

namespace eDropletNFC
{
    public class App : Application
    {
        public App()
        {
            MainPage = new NavigationPage(new MainPage());
        }
    }

    public enum NfcCommand { Read, Initialize, Activate }

    // The phone's NFC reader, registered by the platform: returns the tag's state, null when no tag answered.
    public interface INfcReader
    {
        Task<byte?> ExecuteAsync(NfcCommand command);
    }
}
