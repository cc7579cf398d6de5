/*
 * Shows a small borderless dialog that asks for one number within a range and returns it through a
 * ref parameter. The two static Prompt methods set up the bounds, the edit mask and an optional
 * help tooltip, then run the form modally. The OK click checks the entered text against the bounds
 * and keeps the dialog open on any error. Because the form has no border, the mouse handlers let
 * the user drag it by its body.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using MelvaRa.Framework;
using Helpers;
using NumericMasks;

namespace NumericInput
{
	/// <summary>
	/// Dialog that prompts for a numeric value within a range.
	/// </summary>
	public class NumericInputDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loaded once, when the type is first used; the range messages are later passed to
		/// String.Format with the bound as their argument.
		/// </summary>
		public static string EmptyValueMessage=Internationalizer.GetStringMsgBox(321);
		public static string BelowMinimumMessage=Internationalizer.GetStringMsgBox(322);
		public static string AboveMaximumMessage=Internationalizer.GetStringMsgBox(323);
		public static string ErrorMessageFormat=Internationalizer.GetStringMsgBox(324);
		public static string ErrorCaption=Internationalizer.GetStringMsgBox(325);

		/// <summary>
		/// Inclusive bounds checked by btnOk_Click; they are set by the Prompt methods before
		/// ShowDialog.
		/// </summary>
		private double mMinVal;
		private double mMaxVal;
		/// <summary>
		/// Drag state: the form position and the screen mouse position at press time, plus the
		/// current offset from that press.
		/// </summary>
		private System.Drawing.Point mLocation;
		private System.Drawing.Point mMouseLocation;
		private System.Drawing.Point mDragLocation;
		private bool mMousePressed;

		private SuperToolTip mHelpCtrlToolTip = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.TextEdit edit;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		public System.Windows.Forms.HelpProvider helpProvider;
		private DevExpress.Utils.ToolTipController toolTipController1;
		internal DevExpress.XtraEditors.LabelControl promptLabel;

		/// <summary>
		/// Returns true and updates val only on OK; on cancel val keeps its old value. The starting
		/// value is rounded before it is shown.
		/// </summary>
		public static bool PromptForInteger(string title, ref double val, int minVal, int maxVal, DevExpress.Utils.SuperToolTip helpCtrlToolTip)
		{
			using(NumericInputDialog frm=new NumericInputDialog())
			{
				frm.mMinVal=minVal;
				frm.mMaxVal=maxVal;
				
				frm.promptLabel.Text=title;
				SetIntegerEdit(frm.edit,val,minVal,maxVal);
				frm.SetHelpCtrlToolTip(helpCtrlToolTip);
				if(frm.ShowDialog()==DialogResult.OK)
				{
					val=MaskHelper.ToDoubleOrZeroFromText(frm.edit);
					return true;
				}
			}
			return false;
		}
		public static bool PromptForDouble(string title, ref double val, double minVal, double maxVal, DevExpress.Utils.SuperToolTip helpCtrlToolTip)
		{
			using(NumericInputDialog frm=new NumericInputDialog())
			{
				frm.mMinVal=minVal;
				frm.mMaxVal=maxVal;
				
				frm.promptLabel.Text=title;
				SetEdit(frm.edit,val,minVal,maxVal);
				frm.SetHelpCtrlToolTip(helpCtrlToolTip);
				if(frm.ShowDialog()==DialogResult.OK)
				{
					val=MaskHelper.ToDoubleOrZeroFromText(frm.edit);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The display format shows up to three decimals and drops trailing zeros, so 2.5 appears
		/// as "2.5". A maximum above 1000 allows any number of integer digits, and a leading minus
		/// only when minVal is negative; otherwise the mask allows one to three integer digits.
		/// Every mask allows up to three decimals and an optional trailing percent sign.
		/// </summary>
		static private void SetEdit(DevExpress.XtraEditors.TextEdit c, double val, double minVal, double maxVal)
		{
			c.Properties.DisplayFormat.FormatString="0.###;-0.###;0.###";
			c.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Custom;
			c.Properties.Mask.MaskType=DevExpress.XtraEditors.Mask.MaskType.RegEx;
			c.Properties.Mask.UseMaskAsDisplayFormat=false;
			if(maxVal>1000)
				c.Properties.Mask.EditMask=(minVal<0) ? "-*[0-9]+(\\.[0-9]{0,3})?\\%?" : "[0-9]+(\\.[0-9]{0,3})?\\%?";
			else
				c.Properties.Mask.EditMask="[0-9]{1,3}(\\.[0-9]{0,3})?\\%?";
			c.Properties.Mask.BeepOnError=true;
			c.EditValue=val;
		}

		static private void SetIntegerEdit(DevExpress.XtraEditors.TextEdit c, double val, double minVal, double maxVal)
		{
			c.Properties.DisplayFormat.FormatString="";
			c.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Custom;
			c.Properties.Mask.MaskType=DevExpress.XtraEditors.Mask.MaskType.RegEx;
			c.Properties.Mask.UseMaskAsDisplayFormat=false;
			if(minVal<-99999)
				c.Properties.Mask.EditMask="";
			else if(minVal<0)
				c.Properties.Mask.EditMask="";
			else
				c.Properties.Mask.EditMask="";
			c.Properties.Mask.BeepOnError=true;
			c.EditValue=System.Math.Round(val);
		}

		/// <summary>
		/// Turns both comma and period into the current culture's decimal separator, so
		/// Double.Parse accepts either; with a comma culture, "1.5" becomes "1,5".
		/// </summary>
		static private string GetParsableText(Control txt)
		{
			StringBuilder ret=new StringBuilder(txt.Text);
			ret.Replace(',',NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]);
			ret.Replace('.',NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]);
			return ret.ToString();
		}

		public NumericInputDialog()
		{
			InitializeComponent();
			mLocation=new System.Drawing.Point(new System.Drawing.Size(0,0));
			mMouseLocation=new System.Drawing.Point(new System.Drawing.Size(0,0));
			mDragLocation=new System.Drawing.Point(new System.Drawing.Size(0,0));
		}

		private void Dialog_Load(object sender, EventArgs e)
		{
			helpProvider.HelpNamespace=AppHelper.ActiveProfile();
			Point pnt=Control.MousePosition;
			Rectangle r=new Rectangle();
			for(int i=0;i<System.Windows.Forms.Screen.AllScreens.Length;i++)
			{
				r=Rectangle.Union(r,System.Windows.Forms.Screen.AllScreens[i].WorkingArea);
			}
			// Places the dialog 10 pixels below and right of the cursor, clamped to the union of
			// all working areas. For example, a cursor X of 1900 with a right edge of 1920 and a
			// width of 169 gives X = min(1751, 1910) = 1751.
			Location=new System.Drawing.Point(Math.Max(r.Left,Math.Min(r.Right-Width,pnt.X+10)),Math.Max(r.Top,Math.Min(r.Bottom-Height,pnt.Y+10)));

			this.ActiveControl=edit;
			edit.SelectAll();
			// Records the starting position so that a drag begins from where the dialog actually
			// opened.
			mLocation=this.Location;
		}

		/// <summary>
		/// btnOk's DialogResult of OK would close the form, so each failure is raised as an
		/// exception, including parse errors from Double.Parse. The catch then shows its message
		/// and resets DialogResult to None to keep the dialog open.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(String.IsNullOrEmpty(edit.Text))
				{
					throw new Exception(EmptyValueMessage);
				}
				double val=Double.Parse(GetParsableText(edit));
				if(val<mMinVal)
				{
					throw new Exception(String.Format(BelowMinimumMessage,mMinVal));
				}
				else if(val>mMaxVal)
				{
					throw new Exception(String.Format(AboveMaximumMessage,mMaxVal));
				}

				DialogResult=DialogResult.OK;
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(String.Format(ErrorMessageFormat,ex.Message)
					
					, ErrorCaption
					, MessageBoxButtons.OK,  MessageBoxIcon.Error);
				DialogResult=DialogResult.None;
			}
		}

		private void frmDoubleValueEditor_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mMousePressed=true;
			mLocation=this.Location;
			mMouseLocation=System.Windows.Forms.Control.MousePosition;
		}

		private void frmDoubleValueEditor_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mMousePressed=false;
			mLocation=this.Location;
		}

		/// <summary>
		/// The form moves by the mouse's screen offset since the press: pressing at (500,300) with
		/// the form at (400,250), then moving to (520,310), puts the form at (420,260).
		/// </summary>
		private void frmDoubleValueEditor_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(mMousePressed)
			{
				mDragLocation.X=System.Windows.Forms.Control.MousePosition.X-mMouseLocation.X;
				mDragLocation.Y=System.Windows.Forms.Control.MousePosition.Y-mMouseLocation.Y;
				Location=new System.Drawing.Point(mLocation.X+mDragLocation.X,mLocation.Y+mDragLocation.Y);
			}
		}

		private void Dialog_Shown(object sender, EventArgs e)
		{
			ShowHelpCtrlToolTip();
		}

		/// <summary>
		/// Shows the stored tooltip under the edit box when the form first appears; with no tooltip
		/// nothing is shown.
		/// </summary>
		private void ShowHelpCtrlToolTip()
		{
			if(mHelpCtrlToolTip==null) return;
			ToolTipControllerShowEventArgs args=new ToolTipControllerShowEventArgs();
			args.SuperTip=mHelpCtrlToolTip;
			args.ToolTipLocation=ToolTipLocation.BottomLeft;
			toolTipController1.ShowHint(args,edit);
		}

		private void SetHelpCtrlToolTip(SuperToolTip toolTip)
		{
			toolTipController1.SetSuperTip(edit,toolTip);
			mHelpCtrlToolTip=toolTip;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.edit = new DevExpress.XtraEditors.TextEdit();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController();
			this.promptLabel = new DevExpress.XtraEditors.LabelControl();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.edit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// edit
			// 
			this.edit.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.helpProvider.SetHelpKeyword(this.edit, Internationalizer.GetStringSymbol(1146));
			this.helpProvider.SetHelpNavigator(this.edit, System.Windows.Forms.HelpNavigator.TopicId);
			this.edit.Location = new System.Drawing.Point(12, 17);
			this.edit.Name = "edit";
			// 
			// 
			// 
			this.edit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.edit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.edit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.edit.Properties.Appearance.Options.UseBackColor = true;
			this.edit.Properties.Appearance.Options.UseFont = true;
			this.edit.Properties.Appearance.Options.UseForeColor = true;
			this.edit.Properties.Appearance.Options.UseTextOptions = true;
			this.edit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.edit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.helpProvider.SetShowHelp(this.edit, true);
			this.edit.Size = new System.Drawing.Size(88, 36);
			this.edit.TabIndex = 0;
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = "";
			// 
			// promptLabel
			// 
			this.promptLabel.AllowHtmlString = true;
			this.promptLabel.Location = new System.Drawing.Point(14, 0);
			this.promptLabel.Name = "lbl1";
			this.promptLabel.Size = new System.Drawing.Size(129, 13);
			this.promptLabel.TabIndex = 25;
			this.promptLabel.Text = "Title...";
			// 
			// btnOk
			// 
			this.btnOk.Appearance.BackColor = System.Drawing.Color.Silver;
			this.btnOk.Appearance.BackColor2 = System.Drawing.Color.Transparent;
			this.btnOk.Appearance.BorderColor = System.Drawing.Color.Transparent;
			this.btnOk.Appearance.Options.UseBackColor = true;
			this.btnOk.Appearance.Options.UseBorderColor = true;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Image = global::MelvaRa.Tools.Properties.Resources.oksilver32;
			this.btnOk.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnOk.Location = new System.Drawing.Point(100, 17);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(30, 36);
			this.btnOk.TabIndex = 23;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.BackColor = System.Drawing.Color.Silver;
			this.btnCancel.Appearance.BackColor2 = System.Drawing.Color.Transparent;
			this.btnCancel.Appearance.BorderColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance.Options.UseBackColor = true;
			this.btnCancel.Appearance.Options.UseBorderColor = true;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Image = global::MelvaRa.Tools.Properties.Resources.cancelsilver32;
			this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnCancel.Location = new System.Drawing.Point(129, 17);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(30, 36);
			this.btnCancel.TabIndex = 24;
			// 
			// NumericInputDialog
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(169, 60);
			this.Controls.Add(this.promptLabel);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.edit);
			this.Font = new System.Drawing.Font("Verdana", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(6);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDoubleValueEditor";
			this.ShowInTaskbar = false;
			this.Text = "Value edit";
			this.Load += new System.EventHandler(this.Dialog_Load);
			this.Shown += new System.EventHandler(this.Dialog_Shown);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmDoubleValueEditor_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDoubleValueEditor_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmDoubleValueEditor_MouseUp);
			((System.ComponentModel.ISupportInitialize)(this.edit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
