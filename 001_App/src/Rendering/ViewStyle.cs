/*
 * Holds a mutable set of drawing settings (colours, numeric sizes and positions, flags, a font, a
 * mode value and a bitmap) in private fields, each exposed through a Get/Set method pair that
 * returns or overwrites the field directly, with no checks. The class has no constructor and no
 * field initializers, so a new instance starts with Color.Empty colours, zero numbers, false flags
 * and null references until setters run. The shorter methods at the end read and write some of the
 * same fields under other names, so a value stored through one name is read back through the
 * other. Three fields near the end have getters only.
 */
namespace Rendering
{
	/// <summary>
	/// Every setter replaces its field at once, so any code holding the same instance sees the new
	/// value on its next Get call. Nothing here ties one setting to another, except the alias
	/// methods at the end.
	/// </summary>
	internal class ViewStyle
	{
		/// <summary>
		/// This is a System.Drawing.Color struct, so the getter and setter copy the value. Until
		/// set, it is Color.Empty, whose IsEmpty property is true; the same holds for the other
		/// colour fields.
		/// </summary>
		private System.Drawing.Color backColor;

		private System.Drawing.Color gridColor;

		/// <summary>
		/// Also read and written by GetForegroundColor and SetForegroundColor, so changing either
		/// pair changes both.
		/// </summary>
		private System.Drawing.Color lineColor;

		private System.Drawing.Color textColor;

		private System.Drawing.Color selectionColor;

		/// <summary>
		/// Shared with the BackgroundTop methods at the end of the class.
		/// </summary>
		private System.Drawing.Color highlightColor;

		private System.Drawing.Color borderColor;

		/// <summary>
		/// Shared with the BackgroundBottom methods at the end of the class.
		/// </summary>
		private System.Drawing.Color shadowColor;

		private System.Drawing.Color hatchColor;

		private System.Drawing.Color axisColor;

		private System.Drawing.Color markerColor;

		/// <summary>
		/// Stored as float while most other sizes are double. A double value needs an explicit cast
		/// to reach SetLineWeight, and that cast can round it.
		/// </summary>
		private float lineWeight;

		/// <summary>
		/// Stored exactly as given. This class applies no unit conversion and no wrapping to a
		/// fixed range.
		/// </summary>
		private double angle;

		private float textScale;

		/// <summary>
		/// A reference type that starts as null. The getter hands back the same Font instance that
		/// was stored, so disposing it elsewhere also affects what this class returns.
		/// </summary>
		private System.Drawing.Font labelFont;

		/// <summary>
		/// Also read and written by IsEnabled and SetEnabled.
		/// </summary>
		private bool isVisible;

		private double originX;

		private double originY;

		private double width;

		/// <summary>
		/// Also read and written by GetTextHeight and SetTextHeight.
		/// </summary>
		private double height;

		private double spacing;

		private double offset;

		/// <summary>
		/// Accepts any double, including negative values and NaN. No range is enforced here.
		/// </summary>
		private double tolerance;

		private bool isLocked;

		/// <summary>
		/// This field's type is nested in ModelViewer.ViewportControl. The setter stores the value
		/// as given, with no check against its defined values.
		/// </summary>
		private ModelViewer.ViewportControl.AnchorAlignment mode;

		/// <summary>
		/// Starts as null, and the getter returns the stored Bitmap reference itself, not a copy.
		/// </summary>
		private System.Drawing.Bitmap thumbnail;

		/// <summary>
		/// NoInlining stops the JIT from inlining this accessor, so each call stays a real method
		/// call. The same attributes sit on every Get/Set pair up to SetThumbnail.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetBackColor()
		{
			return this.backColor;
		}

		/// <summary>
		/// Overwrites the field with no comparison to the old value and raises no notification, so
		/// callers must trigger any redraw themselves.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetBackColor(System.Drawing.Color a)
		{
			// After SetBackColor(Color.Red), GetBackColor() returns Color.Red until the next set.
			this.backColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetGridColor()
		{
			return this.gridColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetGridColor(System.Drawing.Color a)
		{
			this.gridColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetLineColor()
		{
			return this.lineColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetLineColor(System.Drawing.Color a)
		{
			// Writing here also changes what GetForegroundColor returns, because both read
			// lineColor.
			this.lineColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetTextColor()
		{
			return this.textColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetTextColor(System.Drawing.Color a)
		{
			this.textColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetSelectionColor()
		{
			return this.selectionColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetSelectionColor(System.Drawing.Color a)
		{
			this.selectionColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetHighlightColor()
		{
			return this.highlightColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetHighlightColor(System.Drawing.Color a)
		{
			// Writing here also changes what GetBackgroundTopColor returns.
			this.highlightColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetBorderColor()
		{
			return this.borderColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetBorderColor(System.Drawing.Color a)
		{
			this.borderColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetShadowColor()
		{
			return this.shadowColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetShadowColor(System.Drawing.Color a)
		{
			// Writing here also changes what GetBackgroundBottomColor returns.
			this.shadowColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetHatchColor()
		{
			return this.hatchColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetHatchColor(System.Drawing.Color a)
		{
			this.hatchColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetAxisColor()
		{
			return this.axisColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetAxisColor(System.Drawing.Color a)
		{
			this.axisColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Color GetMarkerColor()
		{
			return this.markerColor;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetMarkerColor(System.Drawing.Color a)
		{
			this.markerColor = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public float GetLineWeight()
		{
			return this.lineWeight;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetLineWeight(float a)
		{
			// Negative or zero weights are stored as given.
			this.lineWeight = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public double GetAngle()
		{
			return this.angle;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetAngle(double a)
		{
			this.angle = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public float GetTextScale()
		{
			return this.textScale;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetTextScale(float a)
		{
			// Stored as given. A scale of 0 is accepted.
			this.textScale = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Font GetLabelFont()
		{
			return this.labelFont;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetLabelFont(System.Drawing.Font a)
		{
			// Only the reference is replaced. The Font that was stored before is not disposed by
			// this setter.
			this.labelFont = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetIsVisible()
		{
			return this.isVisible;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetIsVisible(bool a)
		{
			// Shares its field with SetEnabled, so SetIsVisible(false) also makes IsEnabled()
			// return false.
			this.isVisible = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public double GetOriginX()
		{
			return this.originX;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetOriginX(double a)
		{
			this.originX = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public double GetOriginY()
		{
			return this.originY;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetOriginY(double a)
		{
			this.originY = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public double GetWidth()
		{
			return this.width;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetWidth(double a)
		{
			// No check ties width to height or to the origin values; each is set on its own.
			this.width = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public double GetHeight()
		{
			return this.height;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetHeight(double a)
		{
			// Shares its field with SetTextHeight, so SetHeight(12) makes GetTextHeight() return
			// 12.
			this.height = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public double GetSpacing()
		{
			return this.spacing;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetSpacing(double a)
		{
			this.spacing = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public double GetOffset()
		{
			return this.offset;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetOffset(double a)
		{
			this.offset = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public double GetTolerance()
		{
			return this.tolerance;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetTolerance(double a)
		{
			this.tolerance = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public bool GetIsLocked()
		{
			return this.isLocked;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetIsLocked(bool a)
		{
			// Setting the lock flag here does not stop any other setter in this class from
			// changing values.
			this.isLocked = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public ModelViewer.ViewportControl.AnchorAlignment GetMode()
		{
			return this.mode;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetMode(ModelViewer.ViewportControl.AnchorAlignment a)
		{
			this.mode = a;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public System.Drawing.Bitmap GetThumbnail()
		{
			return this.thumbnail;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetThumbnail(System.Drawing.Bitmap a)
		{
			// Only the reference is replaced. The Bitmap that was stored before is not disposed by
			// this setter.
			this.thumbnail = a;
		}

		/// <summary>
		/// Has only a getter (GetArrowheadSize), so in this class its value can change only through
		/// code inside the class itself; until then it reads 0.
		/// </summary>
		private double arrowheadSize;

		/// <summary>
		/// Read through ShowUnlimitedEdges() and false until assigned inside the class.
		/// </summary>
		private bool showUnlimitedEdges;

		/// <summary>
		/// Read through ShowSymbols() and false until assigned inside the class.
		/// </summary>
		private bool showSymbols;

		// The ribbon's foreground and background top/bottom colours are the drawing's line,
		// highlight and shadow colours; text height, enabled state and the generic height and
		// visibility fields are one each.
		public System.Drawing.Color GetForegroundColor() { return this.lineColor; }

		/// <summary>
		/// Writes lineColor, so after SetForegroundColor(Color.Blue), GetLineColor() also returns
		/// Color.Blue. These alias methods carry no NoInlining attribute, so the JIT may inline
		/// them.
		/// </summary>
		public void SetForegroundColor(System.Drawing.Color a) { this.lineColor = a; }

		/// <summary>
		/// Returns highlightColor, the same value as GetHighlightColor().
		/// </summary>
		public System.Drawing.Color GetBackgroundTopColor() { return this.highlightColor; }

		/// <summary>
		/// Overwrites highlightColor, so GetHighlightColor() reads the new colour too.
		/// </summary>
		public void SetBackgroundTopColor(System.Drawing.Color a) { this.highlightColor = a; }

		/// <summary>
		/// Returns shadowColor, the same value as GetShadowColor().
		/// </summary>
		public System.Drawing.Color GetBackgroundBottomColor() { return this.shadowColor; }

		/// <summary>
		/// Overwrites shadowColor, so GetShadowColor() reads the new colour too.
		/// </summary>
		public void SetBackgroundBottomColor(System.Drawing.Color a) { this.shadowColor = a; }

		/// <summary>
		/// Returns height, so it changes whenever SetHeight is called.
		/// </summary>
		public double GetTextHeight() { return this.height; }

		/// <summary>
		/// Overwrites height; for example, SetTextHeight(8.5) makes GetHeight() return 8.5.
		/// </summary>
		public void SetTextHeight(double a) { this.height = a; }

		/// <summary>
		/// Returns 0 unless arrowheadSize has been assigned inside the class.
		/// </summary>
		public double GetArrowheadSize() { return this.arrowheadSize; }

		/// <summary>
		/// Reads isVisible, the same field as GetIsVisible().
		/// </summary>
		public bool IsEnabled() { return this.isVisible; }

		/// <summary>
		/// Writes isVisible, so SetEnabled(true) makes GetIsVisible() return true.
		/// </summary>
		public void SetEnabled(bool a) { this.isVisible = a; }

		/// <summary>
		/// Returns false unless showUnlimitedEdges has been assigned inside the class.
		/// </summary>
		public bool ShowUnlimitedEdges() { return this.showUnlimitedEdges; }

		/// <summary>
		/// Returns false unless showSymbols has been assigned inside the class.
		/// </summary>
		public bool ShowSymbols() { return this.showSymbols; }
	}
}
