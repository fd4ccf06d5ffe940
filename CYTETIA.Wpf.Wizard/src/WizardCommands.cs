using System.Linq;
using System.Windows.Input;

namespace CYTETIA.Wpf.Wizard
{
	/// <summary>
	/// Commands used by WizardControl.
	/// </summary>
	public static class WizardCommands
	{
		/// <summary>
		/// Fires the 'Finish' event.
		/// </summary>
		private static readonly RoutedCommand finishCommand = new RoutedCommand();

		/// <summary>
		/// Executes the update method.
		/// </summary>
		private static readonly RoutedCommand updateCommand = new RoutedCommand();

		/// <summary>
		/// Selects the next page.
		/// </summary>
		private static readonly RoutedCommand nextPageCommand = new RoutedCommand();

		/// <summary>
		/// Selects the previous page.
		/// </summary>
		private static readonly RoutedCommand previousPageCommand = new RoutedCommand();

		/// <summary>
		/// Shows the static error page independently from registered relations between pages.
		/// </summary>
		private static readonly RoutedCommand showErrorPageCommand = new RoutedCommand();

		/// <summary>
		/// Selects the page that is defined through a given page object.
		/// </summary>
		private static readonly RoutedCommand selectPageCommand = new RoutedCommand();

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that fires the 'Finish' event.
		/// </summary>
		/// <value>The <see cref='RoutedCommand'/> that fires the 'Finish' event.</value>
		public static RoutedCommand Finish
		{
			// The commands are static singletons, so every wizard shares the same instances and
			// routing decides which control handles them.
			get { return finishCommand; }
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that executes the update method.
		/// </summary>
		/// <value>The <see cref='RoutedCommand'/> that executes the update method.</value>
		public static RoutedCommand Update
		{
			get { return updateCommand; }
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that selects the next page.
		/// </summary>
		/// <value>The <see cref='RoutedCommand'/> that selects the next page.</value>
		public static RoutedCommand NextPage
		{
			get { return nextPageCommand; }
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that selects the previous page.
		/// </summary>
		/// <value>The <see cref='RoutedCommand'/> that selects the previous page.</value>
		public static RoutedCommand PreviousPage
		{
			get { return previousPageCommand; }
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that shows the static error page independently 
		/// from registered relations between pages.
		/// </summary>
		/// <value>The <see cref='RoutedCommand'/> that shows the static error page independently 
		/// from registered relations between pages.</value>
		public static RoutedCommand ShowErrorPage
		{
			// No handler for this command is registered on WizardControl, so it only acts where
			// some other element binds it.
			get { return showErrorPageCommand; }
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that selects the page that is defined through a 
		/// given page object.
		/// </summary>
		/// <value>The <see cref='RoutedCommand'/> that selectes the page that is defined through 
		/// a given page object.</value>
		public static RoutedCommand SelectPage
		{
			// The target page is expected in the command parameter. It has no CanExecute handler,
			// so it is always enabled wherever it is bound.
			get { return selectPageCommand; }
		}
	}
}
