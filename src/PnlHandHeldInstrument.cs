/*
 * A WinForms panel that shows a group box with two labels and a toggle button for a hand-held
 * instrument connection, laying them out from localized resources. The button's Selected state is
 * exposed as a read/write property, so callers can read or set the displayed connection flag
 * without touching the control. A click on the button does not change any state here; it forwards
 * to every delegate registered through AddSetIsSpectroEyeHandheld. The view raises that
 * notification and the registered handlers decide what a click means.
 */
using System;
using AlraLio.UI.Scalable.Control;
using System.Windows.Forms;

namespace PressToolOptionsEditor
{
  /// <summary>
  /// Serves as the view side of IHandHeldInstrumentView: it only displays the connection flag and
  /// forwards clicks, and keeps no state of its own beyond its controls and the private event.
  /// </summary>
  public class PnlHandHeldInstrument : ScalablePanel, IHandHeldInstrumentView
  {
    /// <summary>
    /// Builds all child controls and wires the click handler before any caller can subscribe, so
    /// handlers added later through AddSetIsSpectroEyeHandheld still receive clicks.
    /// </summary>
    public PnlHandHeldInstrument ()
    {
      InitializeComponent ( );
    }

    /// <summary>
    /// Releases the designer container only when called with disposing true (an explicit Dispose
    /// rather than a finalizer), then lets the base panel dispose its child controls.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // The container can be null when no component needing it was created, so the check prevents
      // a NullReferenceException on disposal.
      if ( disposing && ( components != null ) )
        components.Dispose ( );

      // Called on both paths so the base class always gets to release its own resources, even when
      // there is no container.
      base.Dispose ( disposing );
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent ( )
    {
      // Looks up each control's localized layout and text in the resources embedded for this type,
      // keyed by control name plus property name, so a culture-specific resource set can change
      // sizes, positions and captions without code changes.
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PnlHandHeldInstrument));
      this.m_lblSpectroEyeConnected = new AlraLio.UI.Scalable.Control.ScalableLabel();
      this.m_btnSpectroEyeConnected = new AlraLio.UI.Scalable.Control.BtnCheckBox();
      this.m_lblSpectroEye = new AlraLio.UI.Scalable.Control.ScalableLabel();
      this.m_gbSpectroEye = new AlraLio.UI.Scalable.Control.ScalableGroupBox();
      // Layout is suspended on the group box and then on the panel, so the many property
      // assignments below do not each trigger a relayout; the matching resumes run at the end in
      // reverse order.
      this.m_gbSpectroEye.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_lblSpectroEyeConnected
      // 
      this.m_lblSpectroEyeConnected.AccessibleDescription = resources.GetString("m_lblSpectroEyeConnected.AccessibleDescription");
      this.m_lblSpectroEyeConnected.AccessibleName = resources.GetString("m_lblSpectroEyeConnected.AccessibleName");
      this.m_lblSpectroEyeConnected.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblSpectroEyeConnected.Anchor")));
      // GetObject returns null for a missing key, and unboxing null to a value type such as bool
      // or int throws, so every value-typed resource key used here must exist or construction of
      // the panel fails.
      this.m_lblSpectroEyeConnected.AutoSize = ((bool)(resources.GetObject("m_lblSpectroEyeConnected.AutoSize")));
      // Transparent background lets the group box and panel colour show through behind the label
      // text.
      this.m_lblSpectroEyeConnected.BackColor = global::System.Drawing.Color.Transparent;
      this.m_lblSpectroEyeConnected.BorderColor = global::System.Drawing.Color.Red;
      this.m_lblSpectroEyeConnected.CausesValidation = false;
      this.m_lblSpectroEyeConnected.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblSpectroEyeConnected.Dock")));
      this.m_lblSpectroEyeConnected.Enabled = ((bool)(resources.GetObject("m_lblSpectroEyeConnected.Enabled")));
      this.m_lblSpectroEyeConnected.Font = ((global::System.Drawing.Font)(resources.GetObject("m_lblSpectroEyeConnected.Font")));
      this.m_lblSpectroEyeConnected.ForeColor = global::System.Drawing.Color.Black;
      this.m_lblSpectroEyeConnected.Image = ((global::System.Drawing.Image)(resources.GetObject("m_lblSpectroEyeConnected.Image")));
      this.m_lblSpectroEyeConnected.ImageAlign = ((global::System.Drawing.ContentAlignment)(resources.GetObject("m_lblSpectroEyeConnected.ImageAlign")));
      this.m_lblSpectroEyeConnected.ImageIndex = ((int)(resources.GetObject("m_lblSpectroEyeConnected.ImageIndex")));
      this.m_lblSpectroEyeConnected.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblSpectroEyeConnected.ImeMode")));
      this.m_lblSpectroEyeConnected.Location = ((global::System.Drawing.Point)(resources.GetObject("m_lblSpectroEyeConnected.Location")));
      // The control name is a fixed literal rather than a resource, because the resource keys
      // themselves are built from this name.
      this.m_lblSpectroEyeConnected.Name = "m_lblSpectroEyeConnected";
      this.m_lblSpectroEyeConnected.PaintBorder = false;
      this.m_lblSpectroEyeConnected.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblSpectroEyeConnected.RightToLeft")));
      this.m_lblSpectroEyeConnected.Size = ((global::System.Drawing.Size)(resources.GetObject("m_lblSpectroEyeConnected.Size")));
      this.m_lblSpectroEyeConnected.TabIndex = ((int)(resources.GetObject("m_lblSpectroEyeConnected.TabIndex")));
      this.m_lblSpectroEyeConnected.Text = resources.GetString("m_lblSpectroEyeConnected.Text");
      this.m_lblSpectroEyeConnected.TextAlign = ((global::System.Drawing.ContentAlignment)(resources.GetObject("m_lblSpectroEyeConnected.TextAlign")));
      this.m_lblSpectroEyeConnected.Visible = ((bool)(resources.GetObject("m_lblSpectroEyeConnected.Visible")));
      // The font size enum value is given by its numeric value.
      this.m_lblSpectroEyeConnected.AlraLioFontSize = (global::AlraLio.UI.EFontSize)(6);
      this.m_lblSpectroEyeConnected.AlraLioFontSizeString = resources.GetString("m_lblSpectroEyeConnected.AlraLioFontSizeString");
      this.m_lblSpectroEyeConnected.AlraLioFontType = (global::AlraLio.UI.EFontType)(0);
      // 
      // m_btnSpectroEyeConnected
      // 
      this.m_btnSpectroEyeConnected.AccessibleDescription = resources.GetString("m_btnSpectroEyeConnected.AccessibleDescription");
      this.m_btnSpectroEyeConnected.AccessibleName = resources.GetString("m_btnSpectroEyeConnected.AccessibleName");
      this.m_btnSpectroEyeConnected.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnSpectroEyeConnected.Anchor")));
      this.m_btnSpectroEyeConnected.BackColor = global::System.Drawing.Color.Transparent;
      this.m_btnSpectroEyeConnected.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("m_btnSpectroEyeConnected.BackgroundImage")));
      this.m_btnSpectroEyeConnected.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnSpectroEyeConnected.Dock")));
      this.m_btnSpectroEyeConnected.Enabled = ((bool)(resources.GetObject("m_btnSpectroEyeConnected.Enabled")));
      this.m_btnSpectroEyeConnected.Font = ((global::System.Drawing.Font)(resources.GetObject("m_btnSpectroEyeConnected.Font")));
      this.m_btnSpectroEyeConnected.Icon = null;
      this.m_btnSpectroEyeConnected.IconLocation = new global::System.Drawing.Point(0, 0);
      this.m_btnSpectroEyeConnected.IconSize = new global::System.Drawing.Size(0, 0);
      this.m_btnSpectroEyeConnected.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnSpectroEyeConnected.ImeMode")));
      this.m_btnSpectroEyeConnected.InActive = false;
      this.m_btnSpectroEyeConnected.Location = ((global::System.Drawing.Point)(resources.GetObject("m_btnSpectroEyeConnected.Location")));
      this.m_btnSpectroEyeConnected.Name = "m_btnSpectroEyeConnected";
      this.m_btnSpectroEyeConnected.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnSpectroEyeConnected.RightToLeft")));
      this.m_btnSpectroEyeConnected.Selected = false;
      this.m_btnSpectroEyeConnected.Size = ((global::System.Drawing.Size)(resources.GetObject("m_btnSpectroEyeConnected.Size")));
      this.m_btnSpectroEyeConnected.TabIndex = ((int)(resources.GetObject("m_btnSpectroEyeConnected.TabIndex")));
      this.m_btnSpectroEyeConnected.Text = resources.GetString("m_btnSpectroEyeConnected.Text");
      this.m_btnSpectroEyeConnected.TextCentered = ((bool)(resources.GetObject("m_btnSpectroEyeConnected.TextCentered")));
      this.m_btnSpectroEyeConnected.TextXOffset = ((int)(resources.GetObject("m_btnSpectroEyeConnected.TextXOffset")));
      // Pixels of pure red (255, 0, 0) in the button's images are treated as transparent when the
      // button paints.
      this.m_btnSpectroEyeConnected.TransparentColor = global::System.Drawing.Color.FromArgb(255, 0, 0);
      this.m_btnSpectroEyeConnected.Visible = ((bool)(resources.GetObject("m_btnSpectroEyeConnected.Visible")));
      this.m_btnSpectroEyeConnected.AlraLioFontSize = (global::AlraLio.UI.EFontSize)(1);
      this.m_btnSpectroEyeConnected.AlraLioFontSizeString = resources.GetString("m_btnSpectroEyeConnected.AlraLioFontSizeString");
      this.m_btnSpectroEyeConnected.AlraLioFontStyle = (global::AlraLio.UI.EFontStyle)(0);
      this.m_btnSpectroEyeConnected.AlraLioFontType = (global::AlraLio.UI.EFontType)(0);
      // The only event hookup in the panel: a button click is routed to
      // m_btnSpectroEyeConnected_Click, which raises the private notification event.
      this.m_btnSpectroEyeConnected.Click += new global::System.EventHandler(this.m_btnSpectroEyeConnected_Click);
      // 
      // m_lblSpectroEye
      // 
      this.m_lblSpectroEye.AccessibleDescription = resources.GetString("m_lblSpectroEye.AccessibleDescription");
      this.m_lblSpectroEye.AccessibleName = resources.GetString("m_lblSpectroEye.AccessibleName");
      this.m_lblSpectroEye.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblSpectroEye.Anchor")));
      this.m_lblSpectroEye.AutoSize = ((bool)(resources.GetObject("m_lblSpectroEye.AutoSize")));
      this.m_lblSpectroEye.BackColor = global::System.Drawing.Color.Transparent;
      this.m_lblSpectroEye.BorderColor = global::System.Drawing.Color.Red;
      this.m_lblSpectroEye.CausesValidation = false;
      this.m_lblSpectroEye.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblSpectroEye.Dock")));
      this.m_lblSpectroEye.Enabled = ((bool)(resources.GetObject("m_lblSpectroEye.Enabled")));
      this.m_lblSpectroEye.Font = ((global::System.Drawing.Font)(resources.GetObject("m_lblSpectroEye.Font")));
      this.m_lblSpectroEye.ForeColor = global::System.Drawing.Color.Black;
      this.m_lblSpectroEye.Image = ((global::System.Drawing.Image)(resources.GetObject("m_lblSpectroEye.Image")));
      this.m_lblSpectroEye.ImageAlign = ((global::System.Drawing.ContentAlignment)(resources.GetObject("m_lblSpectroEye.ImageAlign")));
      this.m_lblSpectroEye.ImageIndex = ((int)(resources.GetObject("m_lblSpectroEye.ImageIndex")));
      this.m_lblSpectroEye.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblSpectroEye.ImeMode")));
      this.m_lblSpectroEye.Location = ((global::System.Drawing.Point)(resources.GetObject("m_lblSpectroEye.Location")));
      this.m_lblSpectroEye.Name = "m_lblSpectroEye";
      this.m_lblSpectroEye.PaintBorder = false;
      this.m_lblSpectroEye.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblSpectroEye.RightToLeft")));
      this.m_lblSpectroEye.Size = ((global::System.Drawing.Size)(resources.GetObject("m_lblSpectroEye.Size")));
      this.m_lblSpectroEye.TabIndex = ((int)(resources.GetObject("m_lblSpectroEye.TabIndex")));
      this.m_lblSpectroEye.Text = resources.GetString("m_lblSpectroEye.Text");
      this.m_lblSpectroEye.TextAlign = ((global::System.Drawing.ContentAlignment)(resources.GetObject("m_lblSpectroEye.TextAlign")));
      this.m_lblSpectroEye.Visible = ((bool)(resources.GetObject("m_lblSpectroEye.Visible")));
      this.m_lblSpectroEye.AlraLioFontSize = (global::AlraLio.UI.EFontSize)(7);
      this.m_lblSpectroEye.AlraLioFontSizeString = resources.GetString("m_lblSpectroEye.AlraLioFontSizeString");
      this.m_lblSpectroEye.AlraLioFontType = (global::AlraLio.UI.EFontType)(0);
      // 
      // m_gbSpectroEye
      // 
      this.m_gbSpectroEye.AccessibleDescription = resources.GetString("m_gbSpectroEye.AccessibleDescription");
      this.m_gbSpectroEye.AccessibleName = resources.GetString("m_gbSpectroEye.AccessibleName");
      this.m_gbSpectroEye.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gbSpectroEye.Anchor")));
      this.m_gbSpectroEye.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("m_gbSpectroEye.BackgroundImage")));
      // All three controls are children of the group box rather than the panel, so their resource
      // locations are relative to the group box. Add order sets z-order, with the first added in
      // front if bounds overlap.
      this.m_gbSpectroEye.Controls.Add(this.m_lblSpectroEyeConnected);
      this.m_gbSpectroEye.Controls.Add(this.m_lblSpectroEye);
      this.m_gbSpectroEye.Controls.Add(this.m_btnSpectroEyeConnected);
      this.m_gbSpectroEye.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_gbSpectroEye.Dock")));
      this.m_gbSpectroEye.Enabled = ((bool)(resources.GetObject("m_gbSpectroEye.Enabled")));
      this.m_gbSpectroEye.Font = ((global::System.Drawing.Font)(resources.GetObject("m_gbSpectroEye.Font")));
      this.m_gbSpectroEye.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gbSpectroEye.ImeMode")));
      this.m_gbSpectroEye.Location = ((global::System.Drawing.Point)(resources.GetObject("m_gbSpectroEye.Location")));
      this.m_gbSpectroEye.Name = "m_gbSpectroEye";
      this.m_gbSpectroEye.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_gbSpectroEye.RightToLeft")));
      this.m_gbSpectroEye.Size = ((global::System.Drawing.Size)(resources.GetObject("m_gbSpectroEye.Size")));
      this.m_gbSpectroEye.TabIndex = ((int)(resources.GetObject("m_gbSpectroEye.TabIndex")));
      // The group box itself is skipped in tab navigation, so focus moves straight to the button
      // inside it.
      this.m_gbSpectroEye.TabStop = false;
      this.m_gbSpectroEye.Text = resources.GetString("m_gbSpectroEye.Text");
      this.m_gbSpectroEye.Visible = ((bool)(resources.GetObject("m_gbSpectroEye.Visible")));
      this.m_gbSpectroEye.AlraLioFontSize = (global::AlraLio.UI.EFontSize)(6);
      this.m_gbSpectroEye.AlraLioFontType = (global::AlraLio.UI.EFontType)(0);
      // 
      // PnlHandHeldInstrument
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      // Keys prefixed with $this hold the properties of the panel itself rather than of a child
      // control.
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((global::System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((global::System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      // The panel background is a fixed light grey of 205, 205, 205 that is not read from
      // resources, so it is the same for every culture.
      this.BackColor = global::System.Drawing.Color.FromArgb(205, 205, 205);
      this.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      // The group box is the panel's only direct child; the labels and button reach the panel
      // through it.
      this.Controls.Add(this.m_gbSpectroEye);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((global::System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ForeColor = global::System.Drawing.Color.Black;
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((global::System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "PnlHandHeldInstrument";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((global::System.Drawing.Size)(resources.GetObject("$this.Size")));
      // Layout resumes inner container first, then the panel. Passing false defers the pending
      // layout instead of forcing it immediately, and the layout is applied later when the control
      // is shown or resized.
      this.m_gbSpectroEye.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
    /// <summary>
    /// Tells us whether communication to the connected hand held Instrument.
    /// </summary>
    public bool SpetroEyeConnected
    {
      // Reads and writes go straight to the button's Selected flag with no cached copy, so the
      // value always matches what the button currently shows.
      get { return m_btnSpectroEyeConnected.Selected; }
      set { m_btnSpectroEyeConnected.Selected = value; }
    }
    
    /// <summary>
    /// Sets whether the active device is a Instrument
    /// </summary>
    public void AddSetIsSpectroEyeHandheld ( SetIsSpectroEyeHandHeldDelegate del )
    {
      // Subscriptions use +=, so registering the same delegate twice makes it run twice per click.
      // There is no matching remove method, so a subscriber stays attached for the life of the
      // panel.
      eSetIsSpectroEyeHandHeldClick += del;
    }

    /// <summary>
    /// Sets whether the active device is a Instrument
    /// </summary>
    private event SetIsSpectroEyeHandHeldDelegate eSetIsSpectroEyeHandHeldClick;
    /// <summary>
    /// Event that gets trigged when the use clicks the connection button.
    /// </summary>
    private void m_btnSpectroEyeConnected_Click ( object sender, EventArgs e )
    {
      // With no subscribers the event field is null and a click does nothing. The delegate is
      // invoked with no arguments, so handlers get neither the sender nor the button's state and
      // must read SpetroEyeConnected themselves if they need it.
      if ( eSetIsSpectroEyeHandHeldClick != null )
        eSetIsSpectroEyeHandHeldClick ( );
    }
    
    #region Controls
    /// <summary>
    /// Designer-created controls, assigned only in InitializeComponent. The button is also the sole
    /// storage for the SpetroEyeConnected value.
    /// </summary>
    private ScalableLabel m_lblSpectroEyeConnected;
    private BtnCheckBox m_btnSpectroEyeConnected;
    private ScalableLabel m_lblSpectroEye;
    private ScalableGroupBox m_gbSpectroEye;
    /// <summary>
    /// Designer component container that Dispose releases when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    #endregion
  }
}
