using System;
using System.Linq;
using System.Collections.ObjectModel;

namespace CYTETIA.Wpf.Wizard
{
	/// <summary>
	/// Represents a collection of <see cref="WizardPage"/>.
	/// </summary>
	public class WizardPageCollection : ObservableCollection<WizardPage>
	{
		/// <summary>
		/// Gets the first page of this collection that is a type of the given type.
		/// </summary>
		/// <param name="pageType">The type of the page.</param>
		public WizardPage this[Type pageType]
		{
			// The type must match exactly, so subclasses of pageType do not match. When no page
			// matches, the result is null.
			get { return this.Where(page => pageType == page.GetType()).FirstOrDefault(); }
		}
	}
}
