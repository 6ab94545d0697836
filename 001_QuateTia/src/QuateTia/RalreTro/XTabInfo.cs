/*
 * Holds the layout of one tab: its index, its row, the rectangles for its parts, whether its text
 * wrapped and whether it is shown. It has no logic of its own, so each value stays as the last
 * caller set it.
 */
using System;
using System.Drawing;

namespace QuateTia.RalreTro
{
	/// <summary>
	/// Marked serializable so formatters that rely on this attribute can copy its fields; Rectangle
	/// and the other field types can also be serialized.
	/// </summary>
	[Serializable()]
	public class XTabInfo
	{
		#region private int index;
		/// <summary>
		/// Defaults to 0, which is also the index of a first tab, so a new instance cannot be told
		/// apart from one set for the first tab.
		/// </summary>
		private int index;
		#endregion
		#region public int Index {get; set;}
		/// <summary>
		/// Index of tab page
		/// </summary>
		public int Index
		{
			get { return this.index; }
			set { this.index = value; }
		}
		#endregion

		#region private int row;
		/// <summary>
		/// Like the other setters, this one takes any value without checks, including negatives.
		/// </summary>
		private int row;
		#endregion
		#region public int Row {get; set;}
		/// <summary>
		/// The row number the Tab is on with current display settings
		/// </summary>
		public int Row
		{
			get { return this.row; }
			set { this.row = value; }
		}
		#endregion

		#region private Rectangle clientRectangleAbsolute;
		/// <summary>
		/// Rectangle fields start as Rectangle.Empty until a layout pass sets them.
		/// </summary>
		private Rectangle clientRectangleAbsolute;
		#endregion
		#region public Rectangle ClientRectangleAbsolute {get; set;}
		/// <summary>
		/// Absolute co-ordinates of the client rectangle of the tabstrip
		/// </summary>
		public Rectangle ClientRectangleAbsolute
		{
			get { return this.clientRectangleAbsolute; }
			set { this.clientRectangleAbsolute = value; }
		}
		#endregion

		#region private Rectangle clientRectangle;
		private Rectangle clientRectangle;
		#endregion
		#region public Rectangle ClientRectangle {get; set;}
		/// <summary>
		/// Co-ordinates of the client rectangle of the tabstrip
		/// </summary>
		public Rectangle ClientRectangle
		{
			get { return this.clientRectangle; }
			set { this.clientRectangle = value; }
		}
		#endregion

		#region private Rectangle imageRectangle;
		private Rectangle imageRectangle;
		#endregion
		#region public Rectangle ImageRectangle {get; set;}
		/// <summary>
		/// Co-ordinates of the image rectangle of the tabstrip
		/// </summary>
		public Rectangle ImageRectangle
		{
			get { return this.imageRectangle; }
			set { this.imageRectangle = value; }
		}
		#endregion

		#region private Rectangle textRectangle;
		private Rectangle textRectangle;
		#endregion
		#region public Rectangle TextRectangle {get; set;}
		/// <summary>
		/// Co-ordinates of the text rectangle of the tabstrip
		/// </summary>
		public Rectangle TextRectangle
		{
			get { return this.textRectangle; }
			set { this.textRectangle = value; }
		}
		#endregion

		#region private Rectangle rightImageRectangle;
		private Rectangle rightImageRectangle;
		#endregion
		#region public Rectangle RightImageRectangle {get; set;}
		/// <summary>
		/// Co-ordinates of the control rectangle of the tabstrip
		/// </summary>
		public Rectangle RightImageRectangle
		{
			get { return this.rightImageRectangle; }
			set { this.rightImageRectangle = value; }
		}
		#endregion

		#region private Rectangle closeButtonRectangle;
		private Rectangle closeButtonRectangle;
		#endregion
		#region public Rectangle CloseButtonRectangle {get; set;}
		/// <summary>
		/// Co-ordinates of the close button rectangle of the tabstrip
		/// </summary>
		public Rectangle CloseButtonRectangle
		{
			get { return this.closeButtonRectangle; }
			set { this.closeButtonRectangle = value; }
		}
		#endregion

		#region private bool textIsWrapped;
		/// <summary>
		/// Defaults to false.
		/// </summary>
		private bool textIsWrapped;
		#endregion
		#region public bool TextIsWrapped {get; set;}
		/// <summary>
		/// Whether the text of tab was wrapped (SizeMode == Wrap)
		/// </summary>
		public bool TextIsWrapped
		{
			get { return this.textIsWrapped; }
			set { this.textIsWrapped = value; }
		}
		#endregion

		#region private bool visible = true;
		/// <summary>
		/// The only field that does not start at its type's default: a new instance counts as shown
		/// until a caller sets it false.
		/// </summary>
		private bool visible = true;
		#endregion
		#region public bool Visible { get; set; }
		/// <summary>
		/// Whether the tab is visible alowing custom TabControl behavior
		/// </summary>
		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; }
		}
		#endregion

	}
}
