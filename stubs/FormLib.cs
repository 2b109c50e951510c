// Replacement for the FormLib library's text alignment, which no registry serves: written from
// this program's calls alone.
using System.Drawing;
using System.Windows.Forms;

namespace FormLib
{
	public class FormLib
	{
		// Alignments are HorizontalAlignment's values.
		public int alCenter = (int)HorizontalAlignment.Center;

		public FormLib(Form form, object program)
		{
		}

		/// <summary>
		/// Sets how the text of a label or a text box is aligned.
		/// </summary>
		public void TextAlignment(Control control, int alignment)
		{
			HorizontalAlignment horizontal = (HorizontalAlignment)alignment;
			if (control is TextBox)
				((TextBox)control).TextAlign = horizontal;
			else if (control is Label)
				((Label)control).TextAlign = horizontal == HorizontalAlignment.Center ? ContentAlignment.TopCenter : horizontal == HorizontalAlignment.Right ? ContentAlignment.TopRight : ContentAlignment.TopLeft;
		}
	}
}
