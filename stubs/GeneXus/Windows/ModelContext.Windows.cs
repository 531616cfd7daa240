// Stand-in for the GeneXus runtime (see shared/design.md): the status bar text of the window whose
// context it is. A panel with a status bar takes its context's texts (GXWorkpanel); without a window
// the text goes nowhere.
using System;

namespace com.genexus
{
	public partial class ModelContext
	{
		/// <summary>Shows a text in the status bar of the panel of this context.</summary>
		internal Action<string> Status;

		public void msgStatus(string text) => Status?.Invoke(text);
	}
}
