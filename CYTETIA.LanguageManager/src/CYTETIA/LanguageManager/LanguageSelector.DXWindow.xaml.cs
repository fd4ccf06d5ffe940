/*
 * Dialog window that binds to the LanguageManager from GetInstance and ends with a true
 * DialogResult when that manager invokes its CloseAction.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows;
using System.Windows.Threading;

namespace CYTETIA.LanguageManager
{
    /// <summary>
    ///     Оболочка для окна выбора языка. реализовано в виде диалога.
    /// </summary>
    public partial class LanguageSelector
    {
        private readonly LanguageManager _languageManager;

        public LanguageSelector(ResourceManager resourceManager)
        {
            InitializeComponent();
            _languageManager = LanguageManager.GetInstance(resourceManager);
            DataContext = _languageManager;

            // Dispatcher.Invoke runs the body on the window's thread, so CloseAction can be called
            // from any thread.
            _languageManager.CloseAction = () => Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                DialogResult = true;
                Hide();
            }));
        }

        private void DXWindow_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Cancel is reset after the base handler, so closing is never blocked.
            e.Cancel = false;
        }
    }
}
