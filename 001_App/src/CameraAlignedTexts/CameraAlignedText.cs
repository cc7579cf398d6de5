using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace CameraAlignedTexts
{
	public class CameraAlignedText : MultilineText
	{
		/// <summary>
		/// Kept so each draw can read the current camera. Nothing is checked when it is stored, so
		/// a null layout only fails at the first draw.
		/// </summary>
		private readonly ViewportLayout viewportLayout;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CameraAlignedText(Point3D insertionPoint, string text, double width, double height, double lineSpacing, alignmentType alignment, ViewportLayout layout)
			: base(insertionPoint, text, width, height, lineSpacing, alignment)
		{
			this.viewportLayout = layout;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void DrawText(DrawParams a)
		{
			// Reads the camera frame on every draw rather than once at construction, so the text
			// keeps facing the viewer as the camera moves.
			this.viewportLayout.Camera.GetFrame(out var origin, out var xAxis, out var yAxis, out var zAxis);
			// Maps the text's own plane onto a plane through the same insertion point, spanned by
			// the camera's x and y axes. The text stays anchored in place but turns to face the
			// screen.
			Align3D alignment = new Align3D
			(
				base.Plane, 
				new Plane(base.InsertionPoint, xAxis, yAxis)
			);
			// Saves the current matrices so the extra rotation applies only to this text.
			a.RenderContext.PushMatrices();
			a.RenderContext.MultMatrixModelView(alignment.MatrixAsVectorByColumn);
			base.DrawText(a);
			// Must pair with the push above. Leaving it out would let the rotation carry over into
			// every entity drawn afterwards.
			a.RenderContext.PopMatrices();
		}
	}
}
