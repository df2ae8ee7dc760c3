/*
 * Drives the main page. The Read, Initialize and Activate commands each run RunNfc, which sets the
 * busy flag and awaits the INfcReader from DependencyService, then writes a status line and
 * appends the tag state to a running log. The mail command opens a mailto link whose body is the
 * escaped log, and help shows an alert.
 */
using System;
using Prism.Mvvm;
using Xamarin.Forms;

namespace eDropletNFC.ViewModels
{
    public class MainPageViewModel : BindableBase
    {
        /// <summary>
        /// Maps the reader's state byte to a word: 0 is new, 1 initialized, 2 active. For example,
        /// Activate answering 2 logs "Activate: tag active".
        /// </summary>
        static readonly string[] tagStates = { "new", "initialized", "active" };

        public MainPageViewModel()
        {
            btnToolsReadCmd = new Command(() => RunNfc(NfcCommand.Read));
            btnToolsInitCmd = new Command(() => RunNfc(NfcCommand.Initialize));
            btnToolsActiCmd = new Command(() => RunNfc(NfcCommand.Activate));
            btnToolsMailCmd = new Command(() => Device.OpenUri(new Uri("mailto:?body=" + Uri.EscapeDataString(resultLblTxt))));
            btnToolsHelpCmd = new Command(() => Application.Current.MainPage.DisplayAlert(
                "Help", "Tap Read, Initialize or Activate, then hold the phone to the tag.", "OK"));
        }

        public string Title => "eDroplet NFC";
        public string btnToolsReadTxt => "Read";
        public string btnToolsInitTxt => "Initialize";
        public string btnToolsActiTxt => "Activate";
        public string statusLblTxt { get; private set; }
        public string resultLblTxt { get; private set; } = "";
        public bool busyIndToolsIsBusy { get; private set; }
        public Command btnToolsReadCmd { get; }
        public Command btnToolsInitCmd { get; }
        public Command btnToolsActiCmd { get; }
        public Command btnToolsMailCmd { get; }
        public Command btnToolsHelpCmd { get; }

        async void RunNfc(NfcCommand command)
        {
            busyIndToolsIsBusy = true;
            // Raised before the await so the indicator shows while the reader is pending.
            RaisePropertyChanged(nameof(busyIndToolsIsBusy));
            var state = await DependencyService.Get<INfcReader>().ExecuteAsync(command);
            busyIndToolsIsBusy = false;
            if (state == null)
                statusLblTxt = "No tag answered";
            else
            {
                statusLblTxt = command + " done";
                resultLblTxt += command + ": tag " + tagStates[state.Value] + "\n";
            }
            // An empty name tells bindings that every property changed, so status, log and the
            // cleared busy flag refresh together.
            RaisePropertyChanged(string.Empty);
        }
    }
}
