// Stand-in for the phone: platform services, a tag on the NFC reader, a screen that taps the named buttons.
#:project ../src/eDropletNFC.csproj
#:property TargetFramework=net10.0
#:property PublishAot=false
using System;
using System.Reflection;
using System.Threading.Tasks;
using eDropletNFC;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

Host.state = args[0] == "-" ? null : byte.Parse(args[0]);
Device.PlatformServices = DispatchProxy.Create<IPlatformServices, Host>();
DependencyService.RegisterSingleton(DispatchProxy.Create<ISystemResourcesProvider, Host>());
DependencyService.Register<INfcReader, Host>();
var app = new App();
MessagingCenter.Subscribe<Page, AlertArguments>(app, Page.AlertSignalName, (_, alert) => Console.WriteLine(alert.Message));
app.MainPage.IsPlatformEnabled = true;
var page = ((NavigationPage)app.MainPage).CurrentPage;
foreach (var name in args[1..])
{
    page.FindByName<Button>(name).Command.Execute(null);
    Console.WriteLine(page.FindByName<Label>("statusLbl").Text);
    Console.WriteLine(page.FindByName<Label>("toolsLbl").Text);
}

class Host : DispatchProxy, INfcReader
{
    public static byte? state;

    public Task<byte?> ExecuteAsync(NfcCommand command)
    {
        // Initialize and Activate set the simulated tag's state to their enum value (1 or 2); with
        // no tag, the state stays null.
        if (state != null && command != NfcCommand.Read)
            state = (byte)command;
        return Task.FromResult(state);
    }

    protected override object Invoke(MethodInfo method, object[] args)
    {
        if (method.Name == "OpenUriAction")
            Console.WriteLine(args[0]);
        // Platform calls not listed get null, and OpenUri is only printed, not opened.
        return method.Name switch
        {
            "GetAssemblies" => new Assembly[0],
            "GetNamedSize" => 14.0,
            "get_IsInvokeRequired" => false,
            "get_RequestedTheme" => OSAppTheme.Unspecified,
            "GetSystemResources" => new ResourceDictionary(),
            _ => null
        };
    }
}
