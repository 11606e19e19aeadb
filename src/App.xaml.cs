/*
 * Handles an unhandled dispatcher exception by showing a generic error message and marking it
 * handled.
 */
using System.Windows;
using System.Windows.Threading;

namespace folgekostenrechner   
{
    /// <summary>
    /// Interaktionslogik für "App.xaml"
    /// </summary>
    public partial class App : Application
    {
        private void app_unhandledexception(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            MessageBox.Show("Leider ist ein unbekannter Fehler aufgetreten.");
            // Marking it handled keeps WPF from shutting the application down once the message box
            // closes.
            e.Handled = true;
        }
    }
}
