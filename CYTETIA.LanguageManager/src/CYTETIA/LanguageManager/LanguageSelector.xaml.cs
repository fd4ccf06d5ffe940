/*
 * Hosts the language dialog, bound to the shared LanguageManager, and wires its CloseAction to end
 * the dialog with a true result.
 */
namespace CYTETIA.LanguageManager
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Resources;

    /// <summary>
    /// Interaction logic for LanguageSelector.xaml
    /// </summary>
    public partial class LanguageSelector : Window
    {
        private readonly LanguageManager languageManager;

        public LanguageSelector(ResourceManager resourceManager)
        {
            InitializeComponent();

            // CloseAction on the singleton is replaced each time a window is created, so OK closes
            // only the newest window.
            this.languageManager = LanguageManager.GetInstance(resourceManager);
            this.DataContext = this.languageManager;

            this.languageManager.CloseAction = () =>
                {
                    // Deferred through the dispatcher so the close runs after the OK command
                    // handler returns; setting DialogResult makes ShowDialog return true.
                    this.Dispatcher.BeginInvoke(
                        System.Windows.Threading.DispatcherPriority.Normal, 
                        new Action(() =>
                            {
                                this.DialogResult = true;
                                this.Close();
                            }));
                };
        }

        private void DXWindow_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }

    }
}
