/*
 * Resizes the panel whenever a child resizes: added children get a SizeChanged handler, removed
 * ones lose it. Adding or removing a child alone does not recompute Height.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AutoHeightPanel;

public class AutoHeightPanel2 : Panel
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnChildSizeChanged(object sender, EventArgs e)
	{
		Height = CalculateHeight();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private int CalculateHeight()
	{
		int maxHeight = 0;
		int minTop = int.MaxValue;
		foreach (System.Windows.Forms.Control control in base.Controls)
		{
			maxHeight = Math.Max(maxHeight, control.Height);
			minTop = Math.Min(minTop, control.Location.Y);
		}
		// Smallest top doubles as bottom margin: children at Y 10 height 30 and Y 20 height 50
		// give 50 + 2 × 10 = 70.
		return maxHeight + minTop * 2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void OnControlAdded(ControlEventArgs e)
	{
		base.OnControlAdded(e);
		e.Control.SizeChanged += OnChildSizeChanged;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void OnControlRemoved(ControlEventArgs e)
	{
		base.OnControlRemoved(e);
		e.Control.SizeChanged -= OnChildSizeChanged;
	}
}
