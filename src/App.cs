using System;
using System.IO;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Interop;
using ReactiveUI;

namespace WpfApplication1
{
    public partial class App : System.Windows.Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            // Runs before base.OnStartup so the handler is set before StartupUri creates the main
            // window.
            ExceptionService.Initialize();

            base.OnStartup(e);
        }
    }

    internal static class ExceptionService
    {
        public static void Initialize()
        {
            // ReactiveUI routes unhandled pipeline errors to this observer; NotifyOn makes it run
            // on the UI thread. Handle shows the exception's message to the user.
            RxApp.DefaultExceptionHandler = Observer.Create<Exception>(ex => Handle(ex)).NotifyOn(
                RxApp.MainThreadScheduler);
        }

        private static void Handle(Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }
}
