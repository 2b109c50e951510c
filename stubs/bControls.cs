// Replacement for the bControls library (its list control and rows), which no registry serves:
// written from this program's calls alone, with only the members it uses.
using System.Drawing;
using System.Windows.Forms;

namespace bControls
{
	/// <summary>
	/// A list of drawn rows that scrolls vertically and reports the row last clicked.
	/// </summary>
	public class bList : ListBox
	{
		public bool SeparateItemsWithRectangle;
		public int LastClickedIndex { get; private set; }

		public bList(Control parent, int left, int top, int width, int height)
		{
			DrawMode = DrawMode.OwnerDrawFixed;
			IntegralHeight = false;
			BorderStyle = BorderStyle.None;
			SetBounds(left, top, width, height);
			parent.Controls.Add(this);
		}

		// The list's background as an ARGB value.
		public new int BackColor
		{
			get { return base.BackColor.ToArgb(); }
			set { base.BackColor = Color.FromArgb(value); }
		}

		public int Count
		{
			get { return Items.Count; }
		}

		public void Clear()
		{
			Items.Clear();
		}

		public void Add(_listItem item)
		{
			item.owner = this;
			Items.Add(item);
		}

		public _listItem GetItem(int index)
		{
			return (_listItem)Items[index];
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			LastClickedIndex = IndexFromPoint(e.Location);
			base.OnMouseDown(e);
		}

		// Click is raised only for a click on a row.
		protected override void OnClick(System.EventArgs e)
		{
			if (LastClickedIndex >= 0)
				base.OnClick(e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if (e.Index < 0 || e.Index >= Items.Count)
				return;
			_listItem item = GetItem(e.Index);
			Rectangle row = e.Bounds;
			using (SolidBrush back = new SolidBrush(Color.FromArgb(item.BackColor1)))
				e.Graphics.FillRectangle(back, row);
			_pictureListItem picture = item as _pictureListItem;
			if (picture != null && picture.Image != null)
				e.Graphics.DrawImage(picture.Image, row.X + picture.ImageLeft, row.Y + picture.ImageTop, picture.ImageWidth, picture.ImageHeight);
			using (Font font = new Font(Font.FontFamily, item.FontSize > 0 ? item.FontSize : Font.Size, item.FontStyle))
				TextRenderer.DrawText(e.Graphics, item.Text, font, new Rectangle(row.X + item.TextPadding, row.Y, row.Width - item.TextPadding, row.Height), Color.FromArgb(item.ForeColor), TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			if (SeparateItemsWithRectangle)
				using (Pen frame = new Pen(base.BackColor))
					e.Graphics.DrawRectangle(frame, row.X, row.Y, row.Width - 1, row.Height - 1);
		}
	}

	/// <summary>
	/// One row of a bList.
	/// </summary>
	public class _listItem
	{
		internal bList owner;
		public string Text = "";
		public int BackColor1 = -1;
		public int ForeColor = -16777216;
		public float FontSize;
		public FontStyle FontStyle;
		public int TextPadding;
		public bool SmoothChangeColor;

		// Shows a change to the row at once.
		internal void Changed()
		{
			if (owner != null)
				owner.Invalidate();
		}

		public override string ToString()
		{
			return Text;
		}
	}

	public class _pictureListItem : _listItem
	{
		public Image Image;
		public int ImageLeft;
		public int ImageTop;
		public int ImageWidth;
		public int ImageHeight;
	}

	/// <summary>
	/// Edits one row, new or taken from a list, through Value.
	/// </summary>
	public class bListItem
	{
		public _pictureListItem Value;

		public void CreateNew()
		{
			Value = new _pictureListItem();
		}

		public string Text
		{
			get { return Value.Text; }
			set { Value.Text = value; Value.Changed(); }
		}

		public void SetImageFromExisting(Image image)
		{
			Value.Image = image;
			Value.Changed();
		}

		public int ImageLeft
		{
			set { Value.ImageLeft = value; Value.Changed(); }
		}

		public int ImageTop
		{
			set { Value.ImageTop = value; Value.Changed(); }
		}

		public int ImageWidth
		{
			set { Value.ImageWidth = value; Value.Changed(); }
		}

		public int ImageHeight
		{
			set { Value.ImageHeight = value; Value.Changed(); }
		}

		public bool SmoothChangeColor
		{
			set { Value.SmoothChangeColor = value; Value.Changed(); }
		}

		public int BackColor1
		{
			set { Value.BackColor1 = value; Value.Changed(); }
		}

		public int ForeColor
		{
			set { Value.ForeColor = value; Value.Changed(); }
		}

		public float FontSize
		{
			set { Value.FontSize = value; Value.Changed(); }
		}

		public void SetFontStyle(bool bold, bool italic, bool underline, bool strikeout)
		{
			Value.FontStyle = (bold ? FontStyle.Bold : 0) | (italic ? FontStyle.Italic : 0) | (underline ? FontStyle.Underline : 0) | (strikeout ? FontStyle.Strikeout : 0);
			Value.Changed();
		}

		public int TextPadding
		{
			set { Value.TextPadding = value; Value.Changed(); }
		}
	}
}
