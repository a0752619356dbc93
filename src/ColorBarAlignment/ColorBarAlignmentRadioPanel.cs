/*
 * Presents four alignment choices as radio buttons and turns them into an integer code: 0 is left,
 * 1 is right, 2 is center and 3 is auto. Code outside the panel writes ForceAlignment to show a
 * stored value. A user click on a radio goes through OnControlClickedHere to the inherited click
 * handling. OnControlClickedImpl then stores the matching code through ForceAlignment and raises
 * SelectionChanged.
 */
using System;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;

namespace PressToolOptionsEditor.ColorBarAlignment
{
   #region Class ColorBarAlignmentRadioPanel
   /// <summary>
   /// Summary description for ColorBarAlignmentRadioPanel.
   /// </summary>
   public class ColorBarAlignmentRadioPanel : ScalableRadioButtonPanel
   {
      private AlraLio.UI.Scalable.Control.ScalableLabel m_forceCenterAlignmentLabel;
      private AlraLio.UI.Scalable.Control.BtnRadio m_forceCenterAlignmentRadio;
      private AlraLio.UI.Scalable.Control.ScalableLabel m_forceRightAlignmentLabel;
      private AlraLio.UI.Scalable.Control.BtnRadio m_forceRightAlignmentRadio;
      private AlraLio.UI.Scalable.Control.ScalableLabel m_forceLeftAlignmentLabel;
      private AlraLio.UI.Scalable.Control.BtnRadio m_forceLeftAlignmentRadio;
      private AlraLio.UI.Scalable.Control.BtnRadio m_AutoAlignmentRadio;
      private AlraLio.UI.Scalable.Control.ScalableLabel m_autoAlignmentLabel;

      /// <summary>
      /// Raised only from OnControlClickedImpl, after the new code is stored; setting
      /// ForceAlignment from code never raises it.
      /// </summary>
      public event GenericEventHandler SelectionChanged;
      /// <summary>
      /// Stays -1, and the getter returns -1, until ForceAlignment is first assigned.
      /// </summary>
      private int _alignment = -1;

      #region Constructor
      /// <summary>
      /// constructor
      /// </summary>
      public ColorBarAlignmentRadioPanel()
      {
         InitializeComponent();
      }
      #endregion

      public int ForceAlignment
      {
         get { return _alignment; }
         set
         {
            // Clearing every radio first leaves exactly one selected after the switch.
            UnselectAll();
            _alignment = value;
            switch (_alignment)
            {
               case 0:
               {
                  m_forceLeftAlignmentRadio.Selected = true;
                  break;
               }
               case 1:
               {
                  m_forceRightAlignmentRadio.Selected = true;
                  break;
               }
               case 2:
               {
                  m_forceCenterAlignmentRadio.Selected = true;
                  break;
               }
               case 3:
               {
                  m_AutoAlignmentRadio.Selected = true;
                  break;
               }
               // Any code outside 0–3 falls back to auto; for example, assigning 7 selects the
               // auto radio and the getter then returns 3.
               default:
               {
                  m_AutoAlignmentRadio.Selected = true;
                  _alignment = 3;
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Only BtnRadio children are cleared; the type check skips the labels that share the
      /// Controls collection.
      /// </summary>
      private void UnselectAll()
      {
         foreach (Control childControl in Controls)
         {
            if (childControl is BtnRadio)
            {
               (childControl as BtnRadio).Selected = false;
            }
         }

      }

      /// <summary>
      /// m_iSelectedIndex indexes Controls in the order InitializeComponent adds them, with labels
      /// and radios mixed, so index 1 is the center radio. If that index holds a label, no branch
      /// matches and nothing changes or fires.
      /// </summary>
      override protected void OnControlClickedImpl()
      {
         if (Controls[m_iSelectedIndex] == m_forceCenterAlignmentRadio)
         {
            ForceAlignment = 2;
            GenericEventHandlerHelper.FireEvent(SelectionChanged);
         }
         else if (Controls[m_iSelectedIndex] == m_forceRightAlignmentRadio)
         {
            ForceAlignment = 1;
            GenericEventHandlerHelper.FireEvent(SelectionChanged);
         }
         else if (Controls[m_iSelectedIndex] == m_forceLeftAlignmentRadio)
         {
            ForceAlignment = 0;
            GenericEventHandlerHelper.FireEvent(SelectionChanged);
         }
         else if (Controls[m_iSelectedIndex] == m_AutoAlignmentRadio)
         {
            ForceAlignment = 3;
            GenericEventHandlerHelper.FireEvent(SelectionChanged);
         }
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorBarAlignmentRadioPanel));
         this.m_forceCenterAlignmentLabel = new AlraLio.UI.Scalable.Control.ScalableLabel();
         this.m_forceCenterAlignmentRadio = new AlraLio.UI.Scalable.Control.BtnRadio();
         this.m_forceRightAlignmentLabel = new AlraLio.UI.Scalable.Control.ScalableLabel();
         this.m_forceRightAlignmentRadio = new AlraLio.UI.Scalable.Control.BtnRadio();
         this.m_forceLeftAlignmentLabel = new AlraLio.UI.Scalable.Control.ScalableLabel();
         this.m_forceLeftAlignmentRadio = new AlraLio.UI.Scalable.Control.BtnRadio();
         this.m_AutoAlignmentRadio = new AlraLio.UI.Scalable.Control.BtnRadio();
         this.m_autoAlignmentLabel = new AlraLio.UI.Scalable.Control.ScalableLabel();
         this.SuspendLayout();
         // 
         // m_forceCenterAlignmentLabel
         // 
         resources.ApplyResources(this.m_forceCenterAlignmentLabel, "m_forceCenterAlignmentLabel");
         this.m_forceCenterAlignmentLabel.BackColor = System.Drawing.Color.Transparent;
         this.m_forceCenterAlignmentLabel.BorderColor = System.Drawing.Color.Red;
         this.m_forceCenterAlignmentLabel.CausesValidation = false;
         this.m_forceCenterAlignmentLabel.ForeColor = System.Drawing.Color.Black;
         this.m_forceCenterAlignmentLabel.Name = "m_forceCenterAlignmentLabel";
         this.m_forceCenterAlignmentLabel.PaintBorder = false;
         this.m_forceCenterAlignmentLabel.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
         this.m_forceCenterAlignmentLabel.AlraLioFontType = AlraLio.UI.EFontType.Proxima;
         // 
         // m_forceCenterAlignmentRadio
         // 
         resources.ApplyResources(this.m_forceCenterAlignmentRadio, "m_forceCenterAlignmentRadio");
         this.m_forceCenterAlignmentRadio.BackColor = System.Drawing.Color.Transparent;
         this.m_forceCenterAlignmentRadio.Icon = null;
         this.m_forceCenterAlignmentRadio.IconLocation = new System.Drawing.Point(0, 0);
         this.m_forceCenterAlignmentRadio.IconSize = new System.Drawing.Size(0, 0);
         this.m_forceCenterAlignmentRadio.InActive = false;
         this.m_forceCenterAlignmentRadio.Name = "m_forceCenterAlignmentRadio";
         this.m_forceCenterAlignmentRadio.Selected = false;
         this.m_forceCenterAlignmentRadio.TextVerticalCentered = true;
         this.m_forceCenterAlignmentRadio.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.m_forceCenterAlignmentRadio.AlraLioFontSize = AlraLio.UI.EFontSize.Medium;
         this.m_forceCenterAlignmentRadio.AlraLioFontStyle = AlraLio.UI.EFontStyle.Regular;
         this.m_forceCenterAlignmentRadio.AlraLioFontType = AlraLio.UI.EFontType.Proxima;
         this.m_forceCenterAlignmentRadio.Click += new System.EventHandler(this.OnControlClickedHere);
         // 
         // m_forceRightAlignmentLabel
         // 
         resources.ApplyResources(this.m_forceRightAlignmentLabel, "m_forceRightAlignmentLabel");
         this.m_forceRightAlignmentLabel.BackColor = System.Drawing.Color.Transparent;
         this.m_forceRightAlignmentLabel.BorderColor = System.Drawing.Color.Red;
         this.m_forceRightAlignmentLabel.CausesValidation = false;
         this.m_forceRightAlignmentLabel.ForeColor = System.Drawing.Color.Black;
         this.m_forceRightAlignmentLabel.Name = "m_forceRightAlignmentLabel";
         this.m_forceRightAlignmentLabel.PaintBorder = false;
         this.m_forceRightAlignmentLabel.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
         this.m_forceRightAlignmentLabel.AlraLioFontType = AlraLio.UI.EFontType.Proxima;
         // 
         // m_forceRightAlignmentRadio
         // 
         resources.ApplyResources(this.m_forceRightAlignmentRadio, "m_forceRightAlignmentRadio");
         this.m_forceRightAlignmentRadio.BackColor = System.Drawing.Color.Transparent;
         this.m_forceRightAlignmentRadio.Icon = null;
         this.m_forceRightAlignmentRadio.IconLocation = new System.Drawing.Point(0, 0);
         this.m_forceRightAlignmentRadio.IconSize = new System.Drawing.Size(0, 0);
         this.m_forceRightAlignmentRadio.InActive = false;
         this.m_forceRightAlignmentRadio.Name = "m_forceRightAlignmentRadio";
         this.m_forceRightAlignmentRadio.Selected = false;
         this.m_forceRightAlignmentRadio.TextVerticalCentered = true;
         this.m_forceRightAlignmentRadio.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.m_forceRightAlignmentRadio.AlraLioFontSize = AlraLio.UI.EFontSize.Medium;
         this.m_forceRightAlignmentRadio.AlraLioFontStyle = AlraLio.UI.EFontStyle.Regular;
         this.m_forceRightAlignmentRadio.AlraLioFontType = AlraLio.UI.EFontType.Proxima;
         this.m_forceRightAlignmentRadio.Click += new System.EventHandler(this.OnControlClickedHere);
         // 
         // m_forceLeftAlignmentLabel
         // 
         resources.ApplyResources(this.m_forceLeftAlignmentLabel, "m_forceLeftAlignmentLabel");
         this.m_forceLeftAlignmentLabel.BackColor = System.Drawing.Color.Transparent;
         this.m_forceLeftAlignmentLabel.BorderColor = System.Drawing.Color.Red;
         this.m_forceLeftAlignmentLabel.CausesValidation = false;
         this.m_forceLeftAlignmentLabel.ForeColor = System.Drawing.Color.Black;
         this.m_forceLeftAlignmentLabel.Name = "m_forceLeftAlignmentLabel";
         this.m_forceLeftAlignmentLabel.PaintBorder = false;
         this.m_forceLeftAlignmentLabel.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
         this.m_forceLeftAlignmentLabel.AlraLioFontType = AlraLio.UI.EFontType.Proxima;
         // 
         // m_forceLeftAlignmentRadio
         // 
         resources.ApplyResources(this.m_forceLeftAlignmentRadio, "m_forceLeftAlignmentRadio");
         this.m_forceLeftAlignmentRadio.BackColor = System.Drawing.Color.Transparent;
         this.m_forceLeftAlignmentRadio.Icon = null;
         this.m_forceLeftAlignmentRadio.IconLocation = new System.Drawing.Point(0, 0);
         this.m_forceLeftAlignmentRadio.IconSize = new System.Drawing.Size(0, 0);
         this.m_forceLeftAlignmentRadio.InActive = false;
         this.m_forceLeftAlignmentRadio.Name = "m_forceLeftAlignmentRadio";
         this.m_forceLeftAlignmentRadio.Selected = false;
         this.m_forceLeftAlignmentRadio.TextVerticalCentered = true;
         this.m_forceLeftAlignmentRadio.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.m_forceLeftAlignmentRadio.AlraLioFontSize = AlraLio.UI.EFontSize.Medium;
         this.m_forceLeftAlignmentRadio.AlraLioFontStyle = AlraLio.UI.EFontStyle.Regular;
         this.m_forceLeftAlignmentRadio.AlraLioFontType = AlraLio.UI.EFontType.Proxima;
         this.m_forceLeftAlignmentRadio.Click += new System.EventHandler(this.OnControlClickedHere);
         // 
         // m_AutoAlignmentRadio
         // 
         resources.ApplyResources(this.m_AutoAlignmentRadio, "m_AutoAlignmentRadio");
         this.m_AutoAlignmentRadio.BackColor = System.Drawing.Color.Transparent;
         this.m_AutoAlignmentRadio.Icon = null;
         this.m_AutoAlignmentRadio.IconLocation = new System.Drawing.Point(0, 0);
         this.m_AutoAlignmentRadio.IconSize = new System.Drawing.Size(0, 0);
         this.m_AutoAlignmentRadio.InActive = false;
         this.m_AutoAlignmentRadio.Name = "m_AutoAlignmentRadio";
         this.m_AutoAlignmentRadio.Selected = false;
         this.m_AutoAlignmentRadio.TextVerticalCentered = true;
         this.m_AutoAlignmentRadio.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.m_AutoAlignmentRadio.AlraLioFontSize = AlraLio.UI.EFontSize.Medium;
         this.m_AutoAlignmentRadio.AlraLioFontStyle = AlraLio.UI.EFontStyle.Regular;
         this.m_AutoAlignmentRadio.AlraLioFontType = AlraLio.UI.EFontType.Proxima;
         this.m_AutoAlignmentRadio.Click += new System.EventHandler(this.OnControlClickedHere);
         // 
         // m_autoAlignmentLabel
         // 
         resources.ApplyResources(this.m_autoAlignmentLabel, "m_autoAlignmentLabel");
         this.m_autoAlignmentLabel.BackColor = System.Drawing.Color.Transparent;
         this.m_autoAlignmentLabel.BorderColor = System.Drawing.Color.Red;
         this.m_autoAlignmentLabel.CausesValidation = false;
         this.m_autoAlignmentLabel.ForeColor = System.Drawing.Color.Black;
         this.m_autoAlignmentLabel.Name = "m_autoAlignmentLabel";
         this.m_autoAlignmentLabel.PaintBorder = false;
         this.m_autoAlignmentLabel.AlraLioFontSize = AlraLio.UI.EFontSize.Small;
         this.m_autoAlignmentLabel.AlraLioFontType = AlraLio.UI.EFontType.Proxima;
         // 
         // ColorBarAlignmentRadioPanel
         // 
         this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(205)));
         this.Controls.Add(this.m_forceCenterAlignmentLabel);
         this.Controls.Add(this.m_forceCenterAlignmentRadio);
         this.Controls.Add(this.m_forceRightAlignmentLabel);
         this.Controls.Add(this.m_forceRightAlignmentRadio);
         this.Controls.Add(this.m_forceLeftAlignmentLabel);
         this.Controls.Add(this.m_forceLeftAlignmentRadio);
         this.Controls.Add(this.m_AutoAlignmentRadio);
         this.Controls.Add(this.m_autoAlignmentLabel);
         this.Name = "ColorBarAlignmentRadioPanel";
         resources.ApplyResources(this, "$this");
         this.ResumeLayout(false);
      }
      #endregion

      /// <summary>
      /// Every radio's Click is wired here, which forwards the sender to the inherited
      /// OnControlClicked.
      /// </summary>
      private void OnControlClickedHere(object sender, EventArgs e)
      {
         this.OnControlClicked(sender, e);
      }
   }
   #endregion
}
