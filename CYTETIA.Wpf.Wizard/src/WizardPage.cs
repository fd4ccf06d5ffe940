using System.Windows;
using System.Windows.Controls;

namespace CYTETIA.Wpf.Wizard
{
	/// <summary>
	/// Represents a page inside a wizard.
	/// </summary>
	public class WizardPage : UserControl
	{
		/// <summary>
		/// Represents the identifier used by <see cref="ButtonRegionVisible"/>.
		/// </summary>
		public static readonly DependencyProperty ButtonRegionVisibleProperty = DependencyProperty.Register("ButtonRegionVisible", typeof(bool), typeof(WizardPage),
			new FrameworkPropertyMetadata(false));

		/// <summary>
		/// Represents the identifier used by <see cref="IsUpdatePage"/>.
		/// </summary>
		public static readonly DependencyProperty IsUpdatePageProperty = DependencyProperty.Register("IsUpdatePage", typeof(bool), typeof(WizardPage),
			new FrameworkPropertyMetadata(false));

		/// <summary>
		/// Represents the identifier used by <see cref="ClosingWizardAllowed"/>.
		/// </summary>
		public static readonly DependencyProperty ClosingWizardAllowedProperty = DependencyProperty.Register("ClosingWizardAllowed", typeof(bool), typeof(WizardPage),
			new FrameworkPropertyMetadata(false));

		/// <summary>
		/// Represents the identifier used by <see cref="IsFinishPage"/>.
		/// </summary>
		public static readonly DependencyProperty IsFinishPageProperty = DependencyProperty.Register("IsFinishPage", typeof(bool), typeof(WizardPage),
			new FrameworkPropertyMetadata(false));

		/// <summary>
		/// Represents the identifier used by <see cref="AllowUpdate"/>.
		/// </summary>
		public static readonly DependencyProperty AllowUpdateProperty = DependencyProperty.Register("AllowUpdate", typeof(bool?), typeof(WizardPage),
			new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Represents the identifier used by <see cref="AllowSelectNextPage"/>.
		/// </summary>
		public static readonly DependencyProperty AllowSelectNextPageProperty = DependencyProperty.Register("AllowSelectNextPage", typeof(bool?), typeof(WizardPage),
			new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Represents the identifier used by <see cref="AllowSelectPreviousPage"/>.
		/// </summary>
		public static readonly DependencyProperty AllowSelectPreviousPageProperty = DependencyProperty.Register("AllowSelectPreviousPage", typeof(bool?), typeof(WizardPage),
			new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Represents the identifier used by <see cref="PreviousPage"/>.
		/// </summary>
		public static readonly DependencyProperty PreviousPageProperty = DependencyProperty.Register("PreviousPage", typeof(WizardPage), typeof(WizardPage),
			new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Represents the identifier used by <see cref="NextPage"/>.
		/// </summary>
		public static readonly DependencyProperty NextPageProperty = DependencyProperty.Register("NextPage", typeof(WizardPage), typeof(WizardPage),
			new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Represents the identifier used by <see cref="ErrorPage"/>.
		/// </summary>
		public static readonly DependencyProperty ErrorPageProperty = DependencyProperty.Register("ErrorPage", typeof(WizardPage), typeof(WizardPage),
			new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Gets or sets a value indicating whether the button region of the wizard should be visible 
		/// if this page is selected.
		/// </summary>
		/// <value>true if the button region of the wizard should be visible if this page is selected; 
		/// otherwise, false.</value>
		public bool ButtonRegionVisible
		{
			// The default is false, so a page shows no Back, Next, Update or Finish buttons unless
			// it sets this to true.
			get { return (bool)GetValue(ButtonRegionVisibleProperty); }
			set { SetValue(ButtonRegionVisibleProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the update method should be executed when this 
		/// page is active.
		/// </summary>
		/// <value>true, if the update method should be executed when this page is active; otherwise, 
		/// false.</value>
		public bool IsUpdatePage
		{
			// The default is false, in which case the Update button is hidden but keeps its space.
			get { return (bool)GetValue(IsUpdatePageProperty); }
			set { SetValue(IsUpdatePageProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether closing the wizard is allowed when this page is 
		/// active.
		/// </summary>
		/// <value>true, if closing the wizard is allowed when this page is active; otherwise, false.</value>
		public bool ClosingWizardAllowed
		{
			// No handling of this value is present in WizardControl.
			get { return (bool)GetValue(ClosingWizardAllowedProperty); }
			set { SetValue(ClosingWizardAllowedProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this page is the last one in the process of the wizard.
		/// </summary>
		/// <value>true, if this page is the last one; otherwise, false.</value>
		public bool IsFinishPage
		{
			// When this is true, the Finish button is visible on this page. Pressing it closes the
			// application's main window.
			get { return (bool)GetValue(IsFinishPageProperty); }
			set { SetValue(IsFinishPageProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the update button is allowed for this page and all 
		/// the inherited pages. Setting the value to false disallows the control on this page and for 
		/// all the inherited pages. This value overrides the corresponding page property of the wizard.
		/// Hint: The update method is executed if the page is active.
		/// </summary>
		/// <value>A bool value indicating whether updating should be allowed.</value>
		public bool? AllowUpdate
		{
			// Null means no page decision. WizardControl treats null as false and leaves the
			// Update command disabled, and the wizard-wide AllowUpdate is not consulted.
			get { return (bool?)GetValue(AllowUpdateProperty); }
			set { SetValue(AllowUpdateProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether selecting the next page is allowed for this page and
		/// all the inherited pages. Setting the value to false disallows the control on this page and for 
		/// all the inherited pages. This value overrides the corresponding page property of the wizard.
		/// </summary>
		/// <value>A bool value indicating whether selecting the next page should be allowed.</value>
		public bool? AllowSelectNextPage
		{
			// Null defers to WizardControl.CanSelectNextPage, while true or false takes priority
			// over it. Even when this is true, Next is enabled only if a next page exists.
			get { return (bool?)GetValue(AllowSelectNextPageProperty); }
			set { SetValue(AllowSelectNextPageProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether selecting the previous page is allowed for this page and
		/// all the inherited pages. Setting the value to false disallows the control on this page and for 
		/// all the inherited pages. This value overrides the corresponding page property of the wizard.
		/// </summary>
		/// <value>A bool value indicating whether selecting the previous page should be allowed.</value>
		public bool? AllowSelectPreviousPage
		{
			// Null defers to WizardControl.CanSelectPreviousPage, while true or false takes
			// priority over it. Even when this is true, Back is enabled only if a previous page
			// exists.
			get { return (bool?)GetValue(AllowSelectPreviousPageProperty); }
			set { SetValue(AllowSelectPreviousPageProperty, value); }
		}

		/// <summary>
		/// Gets or sets a <see cref="WizardPage"/> object that represents the page that is selected 
		/// if this page is closed.
		/// </summary>
		/// <value>A <see cref='WizardPage'/> object that represents the page that is selected if this 
		/// page is closed.</value>
		public WizardPage PreviousPage
		{
			// A non-null value takes priority over list order when moving back. The page does not
			// have to be in Pages.
			get { return (WizardPage)GetValue(PreviousPageProperty); }
			set { SetValue(PreviousPageProperty, value); }
		}

		/// <summary>
		/// Gets or sets a <see cref="WizardPage"/> object that represents the page that is selected 
		/// if this page is about to be closed.
		/// </summary>
		/// <value>A <see cref='WizardPage'/> object that represents the page that is selected if this 
		/// page is closed.</value>
		public WizardPage NextPage
		{
			// A non-null value takes priority over list order when moving forward and always
			// enables Next. Pages linked to each other can form a cycle.
			get { return (WizardPage)GetValue(NextPageProperty); }
			set { SetValue(NextPageProperty, value); }
		}

		/// <summary>
		/// Gets or sets a <see cref="WizardPage"/> object that represents the default error page option.
		/// </summary>
		/// <value>A <see cref='WizardPage'/> object that represents the default error page.</value>
		public WizardPage ErrorPage
		{
			// WizardControl does not read this value.
			get { return (WizardPage)GetValue(ErrorPageProperty); }
			set { SetValue(ErrorPageProperty, value); }
		}
	}
}
