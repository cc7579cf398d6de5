using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Helpers;
using HintMode;
using Tooltips;
namespace Imaging.Scanning
{
	public class FreeRegionFinder
	{
		private int cellCount;

		private float cellSize;

		private const short Unsampled = -1;

		private short[,] whiteCounts;

		private RectangleF freeArea;

		private Bitmap bitmap;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public int CellCount()
		{
			return cellCount;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetCellCount(int count)
		{
			cellCount = count;
			cellSize = 1f / (float)count;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FreeRegionFinder(Bitmap image, int count)
		{
			freeArea = RectangleF.Empty;
			bitmap = image;
			SetCellCount(count);
			whiteCounts = new short[CellCount(), CellCount()];
			for (int i = 0; i < CellCount(); i++)
			{
				for (int j = 0; j < CellCount(); j++)
				{
					whiteCounts[i, j] = -1;
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool IsWhiteCell(float x, float y)
		{
			double cellWidth = (double)bitmap.Width / (double)CellCount();
			double cellHeight = (double)bitmap.Height / (double)CellCount();
			short threshold = 22;
			int column = (int)(x * CellCount());
			int row = (int)(y * CellCount());
			if (whiteCounts[column, row] == -1)
			{
				short whiteCount = 0;
				for (int i = -2; i <= 2; i++)
				{
					for (int j = -2; j <= 2; j++)
					{
						Color pixel = bitmap.GetPixel(Math.Max(0, Math.Min(bitmap.Width - 1, (int)Math.Round(cellWidth * (column + 0.5 + 0.125 * i) + j))), Math.Max(0, Math.Min(bitmap.Height - 1, (int)Math.Round(cellHeight * (row + 0.5 + 0.125 * j) + i))));
						if (pixel.ToArgb() == Color.White.ToArgb())
						{
							whiteCount += 1;
						}
					}
				}
				whiteCounts[column, row] = whiteCount;
			}
			return whiteCounts[column, row] > threshold;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool IsLeftEdgeFree(RectangleF rect)
		{
			float y = rect.Top + cellSize;
			while (y < rect.Bottom)
			{
				if (!IsWhiteCell(rect.Left, y))
				{
					return false;
				}
				y += cellSize;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool IsRightEdgeFree(RectangleF rect)
		{
			float y = rect.Top + cellSize;
			while (y < rect.Bottom)
			{
				if (!IsWhiteCell(rect.Right, y))
				{
					return false;
				}
				y += cellSize;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool IsTopEdgeFree(RectangleF rect)
		{
			float x = rect.Left;
			while (x <= rect.Right)
			{
				if (!IsWhiteCell(x, rect.Top))
				{
					return false;
				}
				x += cellSize;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool IsBottomEdgeFree(RectangleF rect)
		{
			float x = rect.Left;
			while (x <= rect.Right)
			{
				if (!IsWhiteCell(x, rect.Bottom))
				{
					return false;
				}
				x += cellSize;
			}
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool IsFreeRectangle(RectangleF rect)
		{
			RectangleF inner = new RectangleF(rect.Left, rect.Top, rect.Width - cellSize, rect.Height - cellSize);
			return IsLeftEdgeFree(inner) && IsRightEdgeFree(inner) && IsBottomEdgeFree(inner) && IsTopEdgeFree(inner);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ComputeFreeArea()
		{
			if (!freeArea.IsEmpty)
			{
				return;
			}
			freeArea = new RectangleF(0f, 0f, 1f - cellSize, 1f - cellSize);
			float left = freeArea.Left + cellSize;
			while (left < freeArea.Right)
			{
				RectangleF candidate = new RectangleF(left, freeArea.Top, freeArea.Right - left, freeArea.Height);
				if (!IsLeftEdgeFree(candidate))
				{
					break;
				}
				freeArea = candidate;
				left += cellSize;
			}
			float width = freeArea.Width - cellSize;
			while (width > 0f)
			{
				RectangleF candidate2 = new RectangleF(freeArea.Left, freeArea.Top, width, freeArea.Height);
				if (!IsRightEdgeFree(candidate2))
				{
					break;
				}
				freeArea = candidate2;
				width -= cellSize;
			}
			float top = freeArea.Top + cellSize;
			while (top < freeArea.Bottom)
			{
				RectangleF candidate3 = new RectangleF(freeArea.Left, top, freeArea.Width, freeArea.Bottom - top);
				if (!IsTopEdgeFree(candidate3))
				{
					break;
				}
				freeArea = candidate3;
				top += cellSize;
			}
			float height = freeArea.Height - cellSize;
			while (height > 0f)
			{
				RectangleF candidate4 = new RectangleF(freeArea.Left, freeArea.Top, freeArea.Width, height);
				if (!IsBottomEdgeFree(candidate4))
				{
					break;
				}
				freeArea = candidate4;
				height -= cellSize;
			}
			freeArea = new RectangleF(freeArea.Left, freeArea.Top, freeArea.Width + cellSize, freeArea.Height + cellSize);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public RectangleF FreeArea()
		{
			ComputeFreeArea();
			return freeArea;
		}
	}
}
namespace Forms.ToolTips
{
	public class ToolTipManager
	{
		private IToolTipHost settings;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public IToolTipHost Settings()
		{
			return settings;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetSettings(IToolTipHost host)
		{
			settings = host;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ToolTipManager(IToolTipHost host)
		{
			SetSettings(host);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DevExpress.Utils.SuperToolTip BuildToolTip(string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
			superToolTipSetupArgs.Title.Text = title;
			superToolTipSetupArgs.Contents.Text = content;
			superToolTipSetupArgs.Footer.Text = footer;
			if (titleImagePath != string.Empty)
			{
				superToolTipSetupArgs.Title.Image = AppHelper.LoadImageOrPlaceholder(titleImagePath);
			}
			if (contentImagePath != string.Empty)
			{
				superToolTipSetupArgs.Contents.Image = AppHelper.LoadImageOrPlaceholder(contentImagePath);
			}
			superToolTipSetupArgs.Footer.Image = footerImage;
			superToolTipSetupArgs.ShowFooterSeparator = showFooterSeparator;
			superToolTip.MaxWidth = maxWidth;
			superToolTip.Setup(superToolTipSetupArgs);
			superToolTip.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			return superToolTip;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DevExpress.Utils.SuperToolTip BuildToolTipWithContentPath(string title, string content, string footer, string titleImagePath, string contentFolder, string contentFileName, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
			superToolTipSetupArgs.Title.Text = title;
			superToolTipSetupArgs.Contents.Text = content;
			superToolTipSetupArgs.Footer.Text = footer;
			if (titleImagePath != string.Empty)
			{
				superToolTipSetupArgs.Title.Image = AppHelper.LoadImageOrPlaceholder(titleImagePath);
			}
			if (contentFileName != string.Empty)
			{
				superToolTipSetupArgs.Contents.Image = AppHelper.LoadImageFromPathOrPlaceholder(contentFolder + contentFileName);
			}
			superToolTipSetupArgs.Footer.Image = footerImage;
			superToolTipSetupArgs.ShowFooterSeparator = showFooterSeparator;
			superToolTip.MaxWidth = maxWidth;
			superToolTip.Setup(superToolTipSetupArgs);
			return superToolTip;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DevExpress.Utils.SuperToolTip BuildToolTipWithTitleImage(string title, string content, string footer, Image titleImage, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
			superToolTipSetupArgs.Title.Text = title;
			superToolTipSetupArgs.Contents.Text = content;
			superToolTipSetupArgs.Footer.Text = footer;
			superToolTipSetupArgs.Title.Image = titleImage;
			if (contentImagePath != string.Empty)
			{
				superToolTipSetupArgs.Contents.Image = AppHelper.LoadImageOrPlaceholder(contentImagePath);
			}
			superToolTipSetupArgs.Footer.Image = footerImage;
			superToolTipSetupArgs.ShowFooterSeparator = showFooterSeparator;
			superToolTip.MaxWidth = maxWidth;
			superToolTip.Setup(superToolTipSetupArgs);
			superToolTip.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			return superToolTip;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetControlSuperTip(Control control, DevExpress.Utils.SuperToolTip tip)
		{
			DevExpress.Utils.SuperToolTip superTip = Settings().ToolTipController.GetSuperTip(control);
			Settings().ToolTipController.SetSuperTip(control, tip);
			if (superTip != null)
			{
				superTip.Dispose();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetEditorButtonSuperTip(DevExpress.XtraEditors.Controls.EditorButton button, DevExpress.Utils.SuperToolTip tip)
		{
			DevExpress.Utils.SuperToolTip superTip = button.SuperTip;
			button.SuperTip = tip;
			if (superTip != null)
			{
				superTip.Dispose();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void SetBaseControlSuperTip(DevExpress.XtraEditors.BaseControl control, DevExpress.Utils.SuperToolTip tip)
		{
			DevExpress.Utils.SuperToolTip superTip = control.SuperTip;
			control.SuperTip = tip;
			if (superTip != null)
			{
				superTip.Dispose();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void SetTabPageSuperTip(DevExpress.XtraTab.XtraTabPage page, DevExpress.Utils.SuperToolTip tip)
		{
			DevExpress.Utils.SuperToolTip superTip = page.SuperTip;
			page.SuperTip = tip;
			if (superTip != null)
			{
				superTip.Dispose();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void SetBarItemSuperTip(DevExpress.XtraBars.BarItem item, DevExpress.Utils.SuperToolTip tip)
		{
			DevExpress.Utils.SuperToolTip superTip = item.SuperTip;
			item.SuperTip = tip;
			if (superTip != null)
			{
				superTip.Dispose();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void SetRibbonGroupSuperTip(DevExpress.XtraBars.Ribbon.RibbonPageGroup group, DevExpress.Utils.SuperToolTip tip)
		{
			DevExpress.Utils.SuperToolTip superTip = group.SuperTip;
			group.SuperTip = tip;
			if (superTip != null)
			{
				superTip.Dispose();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetNavButtonSuperTip(DevExpress.XtraBars.Navigation.NavButton button, DevExpress.Utils.SuperToolTip tip)
		{
			DevExpress.Utils.SuperToolTip superTip = button.SuperTip;
			button.SuperTip = tip;
			if (superTip != null)
			{
				superTip.Dispose();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyControlHint(DevExpress.XtraEditors.BaseControl control, string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip tip = BuildToolTip(title, content, footer, titleImagePath, contentImagePath, footerImage, showFooterSeparator, maxWidth);
				SetBaseControlSuperTip(control, tip);
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				DevExpress.Utils.SuperToolTip tip2 = BuildToolTip(title, content, footer, string.Empty, string.Empty, null, showFooterSeparator, maxWidth);
				SetBaseControlSuperTip(control, tip2);
			}
			else
			{
				SetBaseControlSuperTip(control, null);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyBarItemHint(DevExpress.XtraBars.BarItem item, string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip tip = BuildToolTip(title, content, footer, titleImagePath, contentImagePath, footerImage, showFooterSeparator, maxWidth);
				SetBarItemSuperTip(item, tip);
				item.Hint = string.Empty;
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				SetBarItemSuperTip(item, null);
				item.Hint = content;
			}
			else
			{
				SetBarItemSuperTip(item, null);
				item.Hint = string.Empty;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ClearBarItemHint(DevExpress.XtraBars.BarItem item)
		{
			SetBarItemSuperTip(item, null);
			item.Hint = string.Empty;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyEditorButtonHint(DevExpress.XtraEditors.Controls.EditorButton button, string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip tip = BuildToolTip(title, content, footer, titleImagePath, contentImagePath, footerImage, showFooterSeparator, maxWidth);
				SetEditorButtonSuperTip(button, tip);
				button.ToolTip = string.Empty;
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				SetEditorButtonSuperTip(button, null);
				button.ToolTip = content;
			}
			else
			{
				SetEditorButtonSuperTip(button, null);
				button.ToolTip = string.Empty;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyBarItemContentHint(DevExpress.XtraBars.BarItem item, string title, string content, string footer, string titleImagePath, string contentFolder, string contentFileName, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip tip = BuildToolTipWithContentPath(title, content, footer, titleImagePath, contentFolder, contentFileName, footerImage, showFooterSeparator, maxWidth);
				SetBarItemSuperTip(item, tip);
				item.Hint = string.Empty;
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				SetBarItemSuperTip(item, null);
				item.Hint = content;
			}
			else
			{
				SetBarItemSuperTip(item, null);
				item.Hint = string.Empty;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyRibbonGroupHint(DevExpress.XtraBars.Ribbon.RibbonPageGroup group, string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip tip = BuildToolTip(title, content, footer, titleImagePath, contentImagePath, footerImage, showFooterSeparator, maxWidth);
				SetRibbonGroupSuperTip(group, tip);
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				DevExpress.Utils.SuperToolTip tip2 = BuildToolTip(title, content, footer, string.Empty, string.Empty, null, showFooterSeparator, maxWidth);
				SetRibbonGroupSuperTip(group, tip2);
			}
			else
			{
				SetRibbonGroupSuperTip(group, null);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyBarItemAndControlHint(DevExpress.XtraBars.BarItem item, DevExpress.XtraEditors.BaseControl control, string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip superToolTip = BuildToolTip(title, content, footer, titleImagePath, contentImagePath, footerImage, showFooterSeparator, maxWidth);
				SetBarItemSuperTip(item, superToolTip);
				SetBaseControlSuperTip(control, superToolTip);
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				DevExpress.Utils.SuperToolTip superToolTip2 = BuildToolTip(title, content, footer, string.Empty, string.Empty, null, showFooterSeparator, maxWidth);
				SetBarItemSuperTip(item, superToolTip2);
				SetBaseControlSuperTip(control, superToolTip2);
			}
			else
			{
				SetBarItemSuperTip(item, null);
				SetBaseControlSuperTip(control, null);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyControlPairHint(DevExpress.XtraEditors.BaseControl first, DevExpress.XtraEditors.BaseControl second, string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip superToolTip = BuildToolTip(title, content, footer, titleImagePath, contentImagePath, footerImage, showFooterSeparator, maxWidth);
				SetBaseControlSuperTip(first, superToolTip);
				SetBaseControlSuperTip(second, superToolTip);
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				DevExpress.Utils.SuperToolTip superToolTip2 = BuildToolTip(title, content, footer, string.Empty, string.Empty, null, showFooterSeparator, maxWidth);
				SetBaseControlSuperTip(first, superToolTip2);
				SetBaseControlSuperTip(second, superToolTip2);
			}
			else
			{
				SetBaseControlSuperTip(first, null);
				SetBaseControlSuperTip(second, null);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyWinControlHint(Control control, string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip tip = BuildToolTip(title, content, footer, titleImagePath, contentImagePath, footerImage, showFooterSeparator, maxWidth);
				SetControlSuperTip(control, tip);
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				DevExpress.Utils.SuperToolTip tip2 = BuildToolTip(title, content, footer, string.Empty, string.Empty, null, showFooterSeparator, maxWidth);
				SetControlSuperTip(control, tip2);
			}
			else
			{
				SetControlSuperTip(control, null);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyTabPageHint(DevExpress.XtraTab.XtraTabPage page, string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip tip = BuildToolTip(title, content, footer, titleImagePath, contentImagePath, footerImage, showFooterSeparator, maxWidth);
				SetTabPageSuperTip(page, tip);
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				DevExpress.Utils.SuperToolTip tip2 = BuildToolTip(title, content, footer, string.Empty, string.Empty, null, showFooterSeparator, maxWidth);
				SetTabPageSuperTip(page, tip2);
			}
			else
			{
				SetTabPageSuperTip(page, null);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyNavButtonHint(DevExpress.XtraBars.Navigation.NavButton button, string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip tip = BuildToolTip(title, content, footer, titleImagePath, contentImagePath, footerImage, showFooterSeparator, maxWidth);
				SetNavButtonSuperTip(button, tip);
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				SetNavButtonSuperTip(button, null);
			}
			else
			{
				SetNavButtonSuperTip(button, null);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetAccordionElementSuperTip(DevExpress.XtraBars.Navigation.AccordionControlElement element, DevExpress.Utils.SuperToolTip tip)
		{
			DevExpress.Utils.SuperToolTip superTip = element.SuperTip;
			element.SuperTip = tip;
			if (superTip != null)
			{
				superTip.Dispose();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ApplyAccordionElementHint(DevExpress.XtraBars.Navigation.AccordionControlElement element, string title, string content, string footer, string titleImagePath, string contentImagePath, Image footerImage, bool showFooterSeparator, int maxWidth)
		{
			if (Settings().HintType == HintKind.Full)
			{
				DevExpress.Utils.SuperToolTip tip = BuildToolTip(title, content, footer, titleImagePath, contentImagePath, footerImage, showFooterSeparator, maxWidth);
				SetAccordionElementSuperTip(element, tip);
			}
			else if (Settings().HintType == HintKind.Simple)
			{
				DevExpress.Utils.SuperToolTip tip2 = BuildToolTip(title, content, footer, string.Empty, string.Empty, null, showFooterSeparator, maxWidth);
				SetAccordionElementSuperTip(element, tip2);
			}
			else
			{
				SetAccordionElementSuperTip(element, null);
			}
		}
	}
}
namespace Config.Ini
{
	public class IniFile
	{
		protected string iniPath;

		[DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
		private static extern int WriteProfileString(string section, string key, string value, string filePath);

		[DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
		private static extern int WriteProfileIntValue(string section, string key, int value, string filePath);

		[DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
		private static extern int WriteProfileIntKey(string section, int key, string value, string filePath);

		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetProfileString(string section, string key, string defaultValue, StringBuilder buffer, int size, string filePath);

		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetProfileKeys(string section, int key, string defaultValue, [MarshalAs(UnmanagedType.LPArray)] byte[] buffer, int size, string filePath);

		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetProfileSectionNames(int section, string key, string defaultValue, [MarshalAs(UnmanagedType.LPArray)] byte[] buffer, int size, string filePath);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IniFile(string path)
		{
			iniPath = path;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void WriteValue(string section, string key, object value)
		{
			WriteProfileString(section, key, value.ToString(), iniPath);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string ReadString(string section, string key)
		{
			return ReadStringWithDefault(section, key, "");
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string ReadStringWithDefault(string section, string key, string defaultValue)
		{
			StringBuilder stringBuilder = new StringBuilder(255);
			GetProfileString(section, key, defaultValue, stringBuilder, 255, iniPath);
			return stringBuilder.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int ReadInt(string section, string key)
		{
			return ReadIntWithDefault(section, key, 0);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int ReadIntWithDefault(string section, string key, int defaultValue)
		{
			StringBuilder stringBuilder = new StringBuilder(255);
			GetProfileString(section, key, defaultValue.ToString(), stringBuilder, 255, iniPath);
			return Convert.ToInt32(stringBuilder.ToString());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string[] ReadSectionNames()
		{
			if (!File.Exists(iniPath))
			{
				return null;
			}
			int size = 500;
			while (true)
			{
				byte[] buffer = new byte[size];
				int length = GetProfileSectionNames(0, "", "", buffer, size, iniPath);
				if (length < size - 2)
				{
					string names = Encoding.ASCII.GetString(buffer, 0, length - ((length > 0) ? 1 : 0));
					if (names == "")
					{
						return new string[0];
					}
					return names.Split('\0');
				}
				size *= 2;
			}
		}
	}
}
