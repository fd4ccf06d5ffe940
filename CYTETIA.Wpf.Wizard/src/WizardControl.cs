using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using CYTETIA.Wpf.Wizard.Properties;

namespace CYTETIA.Wpf.Wizard
{
	/// <summary>
	/// Interaktionslogik für Wizard.xaml
	/// </summary>
	public partial class WizardControl : UserControl
	{
		/// <summary>
		/// Represents the identifier used by <see cref="UpdateCommand"/>.
		/// </summary>
		public static readonly DependencyProperty UpdateCommandProperty = DependencyProperty.Register("UpdateCommand", typeof(ICommand), typeof(WizardControl),
			new FrameworkPropertyMetadata(null, WizardControl.OnUpdateChanged));

		/// <summary>
		/// Represents the identifier used by <see cref="CanSelectNextPage"/>.
		/// </summary>
		public static readonly DependencyProperty CanSelectNextPageProperty = DependencyProperty.Register("CanSelectNextPage", typeof(bool), typeof(WizardControl),
			new FrameworkPropertyMetadata(true));

		/// <summary>
		/// Represents the identifier used by <see cref="CanSelectPreviousPage"/>.
		/// </summary>
		public static readonly DependencyProperty CanSelectPreviousPageProperty = DependencyProperty.Register("CanSelectPreviousPage", typeof(bool), typeof(WizardControl),
			new FrameworkPropertyMetadata(true));

		/// <summary>
		/// Represents the identifier used by <see cref="Title"/>.
		/// </summary>
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(WizardControl),
			new FrameworkPropertyMetadata(String.Empty));

		/// <summary>
		/// Represents the identifier used by <see cref="AllowUpdate"/>.
		/// </summary>
		public static readonly DependencyProperty AllowUpdateProperty = DependencyProperty.Register("AllowUpdate", typeof(bool), typeof(WizardControl),
			new FrameworkPropertyMetadata(true));

		/// <summary>
		/// Represents the identifier used by <see cref="Pages"/>.
		/// </summary>
		public static readonly DependencyProperty PagesProperty = DependencyProperty.Register("Pages", typeof(WizardPageCollection), typeof(WizardControl),
			new FrameworkPropertyMetadata(null, WizardControl.OnPagesChanged));

		/// <summary>
		/// Represents the identifier used by <see cref="ActiveIndex"/>.
		/// </summary>
		public static readonly DependencyProperty ActiveIndexProperty = DependencyProperty.Register("ActiveIndex", typeof(int), typeof(WizardControl),
			new FrameworkPropertyMetadata(0, WizardControl.OnActiveIndexChanged));

		/// <summary>
		/// Represents the identifier used by <see cref="ActivePage"/>.
		/// </summary>
		public static readonly DependencyProperty ActivePageProperty = DependencyProperty.Register("ActivePage", typeof(WizardPage), typeof(WizardControl),
			new FrameworkPropertyMetadata(null, WizardControl.OnActivePageChanged));

		/// <summary>
		/// Initializes a new instance of the <see cref="WizardControl"/> class.
		/// </summary>
		public WizardControl()
		{
			// InitializeComponent must run first so the named elements (contentTitle,
			// ButtonRegion, UpdateContainer, FinishButton) exist before the binding and content
			// updates below touch them.
			this.InitializeComponent();

			// The binding is OneWay, so a Title set in markup or later in code reaches the header.
			Binding binding = new Binding("Title");
			binding.Source = this;
			binding.Mode = BindingMode.OneWay;
			this.contentTitle.SetBinding(TextBlock.TextProperty, binding);

			// Each command binding is registered on this control, so the buttons inside it and
			// commands routed from page content are handled here. SelectPage has no CanExecute
			// handler.
			this.CommandBindings.AddRange(new List<CommandBinding>()
			{
				new CommandBinding(WizardCommands.Finish, this.ExecuteFinishWizard, this.CanExecuteFinishWizard),
				new CommandBinding(WizardCommands.NextPage, this.ExecuteSelectNextPage, this.CanExecuteSelectNextPage),
				new CommandBinding(WizardCommands.PreviousPage, this.ExecuteSelectPreviousPage, this.CanExecuteSelectPreviousPage),
				new CommandBinding(WizardCommands.SelectPage, this.ExecuteSelectPage),
				new CommandBinding(WizardCommands.Update, this.ExecuteUpdate, this.CanExecuteUpdate)
			});

			// Assigning the collection raises OnPagesChanged, but the collection is still empty at
			// this point, so ActivePage stays null until the first page is added.
			this.Pages = new WizardPageCollection();
		}

		/// <summary>
		/// Modifies the components if the current page changed.
		/// </summary>
		private void ChangeWizardContent(object sender, EventArgs e)
		{
			// The ContentPresenter named ContentTitle hosts the page body in the middle grid row,
			// while the title text is shown by contentTitle in the top row.
			this.ContentTitle.Content = this.ActivePage;
			// Collapsed drops the button row from the layout, whereas the Update and Finish
			// buttons below use Hidden, so the remaining buttons keep their positions.
			this.ButtonRegion.Visibility = (this.ActivePage.ButtonRegionVisible ? Visibility.Visible : Visibility.Collapsed);
			this.UpdateContainer.Visibility = (this.ActivePage.IsUpdatePage ? Visibility.Visible : Visibility.Hidden);
			this.FinishButton.Visibility = (this.ActivePage.IsFinishPage ? Visibility.Visible : Visibility.Hidden);

			// A null AllowUpdate leaves the current IsEnabled unchanged. CanExecuteUpdate then
			// applies the page value on the next command query, where null counts as false.
			if (this.ActivePage.AllowUpdate != null)
			{
				this.UpdateContainer.IsEnabled = (bool)this.ActivePage.AllowUpdate;
				this.UpdateContainer.InvalidateVisual();
				this.UpdateContainer.UpdateLayout();
			}
		}

		/// <summary>
		/// Updates the availability of the 'Update' command.
		/// </summary>
		private void CanExecuteUpdate(object sender, CanExecuteRoutedEventArgs e)
		{
			// Marking the event handled stops the query from routing further, so this handler
			// alone decides whether Update can run.
			e.Handled = true;

			if (this.ActivePage == null)
			{
				e.CanExecute = false;
			}
			else
			{
				// IsEnabled is set directly because the button's command state alone does not
				// reflect the page's AllowUpdate value. A null AllowUpdate gives false, so Update
				// is disabled unless the page explicitly allows it.
				this.UpdateContainer.IsEnabled = this.ActivePage.AllowUpdate.GetValueOrDefault();
				e.CanExecute = this.ActivePage.AllowUpdate == true;
				this.UpdateContainer.IsEnabled = this.ActivePage.AllowUpdate.GetValueOrDefault();
				this.UpdateContainer.InvalidateVisual();
				this.UpdateContainer.UpdateLayout();
			}
		}

		/// <summary>
		/// Updates the availability of the 'Finish' command.
		/// </summary>
		/// <param name="sender">N/A</param>
		/// <param name="e">An instance of the <see cref="CanExecuteRoutedEventArgs"/> class.</param>
		private void CanExecuteFinishWizard(object sender, CanExecuteRoutedEventArgs e)
		{
			// Finish is always executable. Its visibility is controlled instead by IsFinishPage in
			// ChangeWizardContent.
			e.CanExecute = true;
		}

		/// <summary>
		/// Executes when the selected page is finished.
		/// </summary>
		/// <param name="sender">N/A</param>
		/// <param name="e">An instance of the <see cref="ExecutedRoutedEventArgs"/> class.</param>
		private void ExecuteFinishWizard(object sender, ExecutedRoutedEventArgs e)
		{
			// This closes the window that hosts this control, which need not be the application's
			// main window.
			Window.GetWindow(this).Close();
		}

		/// <summary>
		/// Executes when the <see cref="WizardControl.UpdateCommand"/> property changes.
		/// </summary>
		/// <param name="d">A <see cref="DependencyObject"/> object with the dependency property that changed.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> object that contains 
		/// the old value of the dependency property.</param>
		private static void OnUpdateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
		}

		/// <summary>
		/// Gets or sets the command that will be fired if the update method gets executed.
		/// </summary>
		/// <value>An <see cref="ICommand" /> object as the command.</value>
		[Category("Action"), Bindable(true)]
		public ICommand UpdateCommand
		{
			get { return (ICommand)GetValue(UpdateCommandProperty); }
			set { SetValue(UpdateCommandProperty, value); }
		}

		/// <summary>
		/// Executes the update method.
		/// </summary>
		private void ExecuteUpdate(object sender, ExecutedRoutedEventArgs e)
		{
			// CanExecuteUpdate does not check UpdateCommand, so with no command assigned nothing
			// is executed.
			this.UpdateCommand?.Execute(null);
		}

		/// <summary>
		/// Gets or sets a value indicating whether the wizard is allowed to switch to the next page, 
		/// if said page has a value of null in 'WizardPage.AllowSelectNextPage'.
		/// </summary>
		/// <value>true, if the wizard is allowed to switch to the next page in this case; 
		/// otherwise, false.</value>
		public bool CanSelectNextPage
		{
			get { return (bool)GetValue(CanSelectNextPageProperty); }
			set { SetValue(CanSelectNextPageProperty, value); }
		}

		/// <summary>
		/// Executes the 'Select next page' command. If the attached binding 
		/// property 'WizardPage.NextPage' is null, the next page listed in the collection is select.
		/// </summary>
		private void ExecuteSelectNextPage(object sender, ExecutedRoutedEventArgs e)
		{
			// When there is no active page, nextPage stays null and ActivePage is cleared.
			// OnActivePageChanged returns early on null, so the old page stays on screen.
			WizardPage nextPage = null;

			if (this.ActivePage != null)
			{
				if (this.ActivePage.NextPage != null)
				{
					nextPage = this.ActivePage.NextPage;
				}
				else
				{
					// IndexOf returns -1 for a page that is not in Pages, which gives index 0, so
					// the first page is selected. Example: active at index 2 of 3 gives 3, which
					// is not below Count, so the result is null.
					int nextPageIndex = this.Pages.IndexOf(this.ActivePage) + 1;

					if (nextPageIndex < this.Pages.Count)
					{
						nextPage = this.Pages[nextPageIndex];
					}

				}
			}

			this.ActivePage = nextPage;
		}

		/// <summary>
		/// Executes the 'Select page' command: selects the page given as command parameter.
		/// </summary>
		private void ExecuteSelectPage(object sender, ExecutedRoutedEventArgs e)
		{
			this.ActivePage = e.Parameter as WizardPage;
		}

		/// <summary>
		/// Checks whether there is physically and semantically a next page.
		/// </summary>
		/// <param name="sender">N/A</param>
		/// <param name="e">An instance of the <see cref="CanExecuteRoutedEventArgs"/> class.</param>
		private void CanExecuteSelectNextPage(object sender, CanExecuteRoutedEventArgs e)
		{
			// Leaving e.CanExecute at its default of false disables Next when no page is active.
			if (this.ActivePage == null)
			{
				return;
			}

			// A non-null page setting overrides the wizard-wide CanSelectNextPage. When the page
			// setting is false, CanExecute is left at false.
			if (this.ActivePage.AllowSelectNextPage != null)
			{
				if (this.ActivePage.AllowSelectNextPage == true)
				{
					e.CanExecute = this.CheckPageForward();
				}
			}
			else
			{
				if (this.CanSelectNextPage == true)
				{
					e.CanExecute = this.CheckPageForward();
				}
			}
		}

		/// <summary>
		/// Executes the 'Select previous page' command. If the attached binding 
		/// property 'WizardPage.PreviousPage' is null, the previous page listed 
		/// in the collection is select.
		/// </summary>
		private void ExecuteSelectPreviousPage(object sender, ExecutedRoutedEventArgs e)
		{
			WizardPage previousPage = null;

			if (this.ActivePage != null)
			{
				if (this.ActivePage.PreviousPage != null)
				{
					previousPage = this.ActivePage.PreviousPage;
				}
				else
				{
					// Example: the first page gives -1, so previousPage stays null and ActivePage
					// is cleared. A page that is not in Pages gives -2, with the same result.
					int nextPageIndex = this.Pages.IndexOf(this.ActivePage) - 1;

					if (nextPageIndex >= 0)
					{
						if (nextPageIndex < this.Pages.Count)
						{
							previousPage = this.Pages[nextPageIndex];
						}
					}
				}
			}

			this.ActivePage = previousPage;
		}

		/// <summary>
		/// Checks whether there is physically and semantically a previous page.
		/// </summary>
		/// <param name="sender">N/A</param>
		/// <param name="e">An instance of the <see cref="CanExecuteRoutedEventArgs"/> class.</param>
		private void CanExecuteSelectPreviousPage(object sender, CanExecuteRoutedEventArgs e)
		{
			if (this.ActivePage == null)
			{
				return;
			}

			// A non-null page setting overrides CanSelectPreviousPage. When the page setting is
			// false, CanExecute is left at false.
			if (this.ActivePage.AllowSelectPreviousPage != null)
			{
				if (this.ActivePage.AllowSelectPreviousPage == true)
				{
					e.CanExecute = this.CheckPageBackward();
				}
			}
			else
			{
				if (this.CanSelectPreviousPage == true)
				{
					e.CanExecute = this.CheckPageBackward();
				}
			}
		}

		/// <summary>
		/// Checks if a next page exists physically and semantically.
		/// </summary>
		private bool CheckPageForward()
		{
			// An explicit NextPage link allows moving forward even past the last page in the list.
			if (this.ActivePage.NextPage != null)
			{
				return true;
			}
			else
			{
				// This uses the same index rule as ExecuteSelectNextPage, so a page that is not in
				// Pages reports a next page whenever Pages is non-empty.
				return (this.Pages.IndexOf(this.ActivePage) + 1) < this.Pages.Count;
			}
		}

		/// <summary>
		/// Checks if a previous page exists physically and semantically.
		/// </summary>
		private bool CheckPageBackward()
		{
			if (this.ActivePage.PreviousPage != null)
			{
				return true;
			}
			else
			{
				// Example: index 0 gives -1, so there is no previous page. The upper check always
				// holds for an index found by IndexOf.
				int nextPageIndex = this.Pages.IndexOf(this.ActivePage) - 1;

				if (nextPageIndex >= 0)
				{
					return (nextPageIndex < this.Pages.Count);
				}

				return false;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the wizard is allowed to switch to the previous page, 
		/// if said page has a value of null in 'WizardPage.AllowSelectPreviousPage'.
		/// </summary>
		/// <value>true, if the wizard is allowed to switch to the previous page in this case; 
		/// otherwise, false.</value>
		public bool CanSelectPreviousPage
		{
			get { return (bool)GetValue(CanSelectPreviousPageProperty); }
			set { SetValue(CanSelectPreviousPageProperty, value); }
		}

		/// <summary>
		/// Gets or sets the title of the wizard.
		/// </summary>
		/// <value>The title of the wizard.</value>
		public string Title
		{
			get { return (string)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the update button is allowed for all pages.
		/// Hint: The update method is executed if the page is active.
		/// </summary>
		/// <value>A bool value indicating whether updating is allowed for all pages.</value>
		public bool AllowUpdate
		{
			get { return (bool)GetValue(AllowUpdateProperty); }
			set { SetValue(AllowUpdateProperty, value); }
		}

		/// <summary>
		/// Gets or sets a collection that holds all pages used by this wizard.
		/// </summary>
		/// <value>A <see cref="WizardPageCollection"/> object with all pages.</value>
		public WizardPageCollection Pages
		{
			get { return (WizardPageCollection)GetValue(PagesProperty); }
			set { SetValue(PagesProperty, value); }
		}

		/// <summary>
		/// Executes when the <see cref="WizardControl.Pages"/> property changes.
		/// </summary>
		/// <param name="d">A <see cref="DependencyObject"/> object with the dependency property that changed.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> object that contains 
		/// the old value of the dependency property.</param>
		private static void OnPagesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as WizardControl).OnPagesChanged(e);
		}

		/// <summary>
		/// Executes when the <see cref="WizardControl.Pages"/> property changes.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> object that contains 
		/// the old value of the dependency property.</param>
		protected virtual void OnPagesChanged(DependencyPropertyChangedEventArgs e)
		{
			// Pages is never null here when it is assigned internally. Setting Pages to null would
			// throw at this point. Pages added later to the collection, as markup does, make the
			// first page active when none is.
			this.Pages.CollectionChanged += (sender, args) =>
			{
				if (this.ActivePage == null && this.Pages.Count > 0)
				{
					this.ActivePage = this.Pages[0];
				}
			};
			if (this.Pages.Count == 0)
			{
				return;
			}
			else
			{
				// Every collection assignment resets the wizard to its first page.
				this.ActivePage = this.Pages[0];
			}
		}

		/// <summary>
		/// Executes when the <see cref="WizardControl.ActiveIndex"/> property changes.
		/// </summary>
		/// <param name="d">A <see cref="DependencyObject"/> object with the dependency property that changed.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> object that contains 
		/// the old value of the dependency property.</param>
		private static void OnActiveIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as WizardControl).OnActiveIndexChanged(e);
		}

		/// <summary>
		/// Executes when the <see cref="WizardControl.ActiveIndex"/> property changes.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> object that contains 
		/// the old value of the dependency property.</param>
		protected virtual void OnActiveIndexChanged(DependencyPropertyChangedEventArgs e)
		{
			// An index outside 0..Count-1, such as one set before the pages are added, leaves
			// ActivePage unchanged. OnActivePageChanged writes the page's index back to ActiveIndex.
			if (this.ActiveIndex >= 0 && this.ActiveIndex < this.Pages.Count)
			{
				this.ActivePage = this.Pages[this.ActiveIndex];
			}
		}

		/// <summary>
		/// Gets or sets the index of the currently selected page.
		/// </summary>
		/// <value>An zero-based <see type="int"/> that represents the 
		/// position of the currently selected page.</value>
		public int ActiveIndex
		{
			get { return (int)GetValue(ActiveIndexProperty); }
			set { SetValue(ActiveIndexProperty, value); }
		}

		/// <summary>
		/// Executes when the <see cref="WizardControl.ActivePage"/> property changes.
		/// </summary>
		/// <param name="d">A <see cref="DependencyObject"/> object with the dependency property that changed.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> object that contains 
		/// the old value of the dependency property.</param>
		private static void OnActivePageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as WizardControl).OnActivePageChanged(e);
		}

		/// <summary>
		/// Executes when the <see cref="WizardControl.ActivePage"/> property changes.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> object that contains 
		/// the old value of the dependency property.</param>
		protected virtual void OnActivePageChanged(DependencyPropertyChangedEventArgs e)
		{
			// A null page leaves the previously shown content, buttons and ActiveIndex in place.
			if (this.ActivePage == null)
			{
				return;
			}

			// ActiveIndex follows the page, so setting it later to an earlier index is a change.
			// A page that is not in Pages gives -1.
			this.ActiveIndex = this.Pages.IndexOf(this.ActivePage);

			// show contents
			this.ChangeWizardContent(null, new EventArgs());
		}

		/// <summary>
		/// Gets or sets the currently active page.
		/// </summary>
		/// <value>The currently active page.</value>
		public WizardPage ActivePage
		{
			get { return (WizardPage)GetValue(ActivePageProperty); }
			set { SetValue(ActivePageProperty, value); }
		}

		/// <summary>
		/// Executes when the mouse left button is pressed down on a point of the 
		/// image used to define an alternative title.
		/// </summary>
		/// <param name="sender">N/A</param>
		/// <param name="e">An instance of the <see cref="MouseButtonEventArgs"/> class.</param>
		private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// DragMove moves the window that contains this control. It is meant to be called while
			// the left mouse button is down, as it is in this handler.
			Window.GetWindow(this).DragMove();
		}

		/// <summary>
		/// Executes when the visual tree for this object has been constructed and will be rendered.
		/// </summary>
		/// <param name="sender">N/A</param>
		/// <param name="e">An instance of the <see cref="RoutedEventArgs"/> class.</param>
		private void WizardControl_Loaded(object sender, RoutedEventArgs e)
		{
			// ActivePage may already be set before the control loads. Loaded reapplies its content
			// once the visual tree exists.
			if (this.ActivePage == null)
			{
				return;
			}

			// show contents
			this.ChangeWizardContent(null, new EventArgs());
		}
	}
}
