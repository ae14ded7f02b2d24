/*
 * Shows a popup menu of chart-start buttons nested inside group buttons, and greys out the choices
 * that do not apply to the selected method. The constructor records each button's starting text
 * color and its direct child buttons. UpdateEnabledState first disables the buttons listed for the
 * method and restores all others. It then disables any group whose child buttons are all disabled,
 * repeating until nothing changes. Each click handler closes the popup before starting the
 * matching chart through Controller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ICC.UI.Buttons;
using ICC.UI.Popups;

namespace STATUS
{
  public class StartChartMenu : PopupContentUserControl
  {
    private SuperTooltip tips;
    private RoundedButton roundedButton1;
    private RoundedButton roundedButton3;
    private RoundedButton cmdAhatvsANT;
    private RoundedButton cmdCLogLogNT;
    private RoundedButton cmdProbitNT;
    private RoundedButton cmdLogLogNT;
    private RoundedButton cmdLogitNT;
    private RoundedButton roundedButton8;
    private RoundedButton roundedButton9;
    private RoundedButton cmdCLogLog;
    private RoundedButton cmdProbit;
    private RoundedButton cmdLogLog;
    private RoundedButton cmdLogit;
    private RoundedButton cmdAhatvsA;
    private RoundedButton cmdSizingAccuracy;
    private RoundedButton roundedButton16;
    private RoundedButton cmdSizingOptimization;
    private RoundedButton cmdNoiseStudy;

    /// <summary>
    /// Maps each registered button to its direct child buttons that are also registered. The
    /// constructor fills it once from the nesting that InitializeComponent builds, so later changes
    /// to the nesting are not picked up.
    /// </summary>
    private Dictionary<RoundedButton, List<RoundedButton>> _buttonChildren = new Dictionary<RoundedButton, List<RoundedButton>>();
    /// <summary>
    /// Keys are every registered button; each value is the ForeColor the button had when it was
    /// registered, which is used to restore it after it was greyed out.
    /// </summary>
    private Dictionary<RoundedButton, Color> _allButtons = new Dictionary<RoundedButton, Color>();
    private System.ComponentModel.IContainer components = null;

    public StartChartMenu()
    {
      // Must run before the AddBtn calls, because the button fields stay null until
      // InitializeComponent creates them.
      this.InitializeComponent();

      this.AddBtn(cmdAhatvsA);
      this.AddBtn(cmdAhatvsANT);
      this.AddBtn(cmdCLogLog);
      this.AddBtn(cmdCLogLogNT);
      this.AddBtn(cmdLogLog);
      this.AddBtn(cmdLogLogNT);
      this.AddBtn(cmdLogit);
      this.AddBtn(cmdLogitNT);
      this.AddBtn(cmdNoiseStudy);
      this.AddBtn(cmdProbit);
      this.AddBtn(cmdProbitNT);
      this.AddBtn(cmdSizingAccuracy);
      this.AddBtn(cmdSizingOptimization);

      this.AddBtn(roundedButton1);       // Nordtest
      this.AddBtn(roundedButton16);      // sizing
      this.AddBtn(roundedButton3);       // hit/miss
      this.AddBtn(roundedButton8);       // POD
      this.AddBtn(roundedButton9);       // hit/miss

      // Only a button's own Controls count as children. For example, roundedButton1 gets
      // roundedButton3 and cmdAhatvsANT, while the four NT chart buttons belong to roundedButton3.
      // Leaf buttons get an empty list.
      foreach (RoundedButton button in this._allButtons.Keys)
        this._buttonChildren[button] = button.Controls.OfType<RoundedButton>().Where(x => this._allButtons.ContainsKey(x)).ToList();
    }

    private void AddBtn(RoundedButton control)
    {
      this._allButtons[control] = control.ForeColor;
    }

    public void UpdateEnabledState(Methods method)
    {
      List<RoundedButton> disabledButtons = new List<RoundedButton>();

      // ET and UT disable nothing. HitMiss disables both â vs a buttons and all four buttons
      // inside roundedButton3. Any other value throws before any button is changed.
      switch (method)
      {
        case Methods.ET:
          break;

        case Methods.HitMiss:
          disabledButtons.Add(this.cmdAhatvsA);
          disabledButtons.Add(this.cmdAhatvsANT);
          disabledButtons.Add(this.cmdCLogLogNT);
          disabledButtons.Add(this.cmdLogLogNT);
          disabledButtons.Add(this.cmdLogitNT);
          disabledButtons.Add(this.cmdProbitNT);
          break;

        case Methods.UT:
          break;

        default:
          throw new ArgumentException("invalid method type:" + method.ToString());
      }

      // Every button is reset here, so the enabled state from an earlier call never carries over.
      foreach (RoundedButton button in this._allButtons.Keys)
      {
        if (disabledButtons.Contains(button))
        {
          button.Enabled = false;
          button.ForeColor = Color.LightGray;
        }
        else
        {
          button.Enabled = true;
          button.ForeColor = this._allButtons[button];
        }
      }

      // Repeats until a full pass disables nothing, so disabling climbs through the nesting
      // levels. With HitMiss, roundedButton3 is disabled because all four of its children are off.
      // That leaves roundedButton1 with both children off, so it is disabled too, in the same pass
      // or the next one. The loop ends because every repeat disables at least one button and
      // nothing is re-enabled inside it.
      bool keepChecking = true;
      while (keepChecking)
      {
        keepChecking = false;
        foreach (RoundedButton button in this._allButtons.Keys.Where(b => b.Enabled))
        {
          // The Any() check keeps leaf buttons, whose child lists are empty, from being disabled,
          // since TrueForAll returns true on an empty list.
          if (this._buttonChildren[button].Any() && this._buttonChildren[button].TrueForAll(x => !x.Enabled))
          {
            keepChecking = true;

            button.Enabled = false;
            button.ForeColor = Color.LightGray;
          }
        }
      }
    }

    private void toolButton8_Click(object sender, EventArgs e)
    {

    }
        
    private void cmdNoiseStudy_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartNoiseStudy();
    }

    /// <summary>
    /// The NT variants pass true as the first argument and their counterparts pass false; all other
    /// arguments are always false.
    /// </summary>
    private void cmdAhatvsANT_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartAhatvsA(true, false, false, false, false);
    }

    private void cmdAhatvsA_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartAhatvsA(false, false, false, false, false);
    }

    private void cmdSizingAccuracy_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartSizingAccuracy();
    }

    private void cmdSizingOptimization_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartSizingOptimization();
    }

    private void cmdLogitNT_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartLogit(true, false, false);
    }

    private void cmdLogit_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartLogit(false, false, false);
    }

    private void cmdProbitNT_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartProbit(true, false, false);
    }

    private void cmdProbit_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartProbit(false, false, false);
    }

    private void cmdLogLogNT_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartLogLog(true, false, false);
    }

    private void cmdLogLog_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartLogLog(false, false, false);
    }

    private void cmdCLogLogNT_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartCLogLog(true, false, false);
    }

    private void cmdCLogLog_Click(object sender, EventArgs e)
    {
      ClosePopup();
      Controller.StartChartCLogLog(false, false, false);
    }

    protected override void Dispose(bool disposing)
    {
      // components owns the tooltip, so disposing it releases the tooltip as well.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tips = new SuperTooltip(this.components);
      this.roundedButton1 = new RoundedButton();
      this.roundedButton3 = new RoundedButton();
      this.cmdCLogLogNT = new RoundedButton();
      this.cmdProbitNT = new RoundedButton();
      this.cmdLogLogNT = new RoundedButton();
      this.cmdLogitNT = new RoundedButton();
      this.cmdAhatvsANT = new RoundedButton();
      this.roundedButton8 = new RoundedButton();
      this.roundedButton9 = new RoundedButton();
      this.cmdCLogLog = new RoundedButton();
      this.cmdProbit = new RoundedButton();
      this.cmdLogLog = new RoundedButton();
      this.cmdLogit = new RoundedButton();
      this.cmdAhatvsA = new RoundedButton();
      this.cmdSizingAccuracy = new RoundedButton();
      this.roundedButton16 = new RoundedButton();
      this.cmdSizingOptimization = new RoundedButton();
      this.cmdNoiseStudy = new RoundedButton();
      this.roundedButton1.SuspendLayout();
      this.roundedButton3.SuspendLayout();
      this.roundedButton8.SuspendLayout();
      this.roundedButton9.SuspendLayout();
      this.roundedButton16.SuspendLayout();
      this.SuspendLayout();
      // 
      // tips
      // 
      this.tips.InitialDelay = 1000;
      this.tips.ShowDelay = 10000;
      // 
      // roundedButton1
      // 
      this.roundedButton1.BorderColor = System.Drawing.Color.Black;
      this.roundedButton1.Controls.Add(this.roundedButton3);
      this.roundedButton1.Controls.Add(this.cmdAhatvsANT);
      this.roundedButton1.CornerRadius = 7F;
      this.roundedButton1.FillColor = System.Drawing.Color.MintCream;
      this.roundedButton1.HilightColor = System.Drawing.Color.Orange;
      this.roundedButton1.IsClickable = false;
      this.roundedButton1.Location = new System.Drawing.Point(13, 236);
      this.roundedButton1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
      this.roundedButton1.Name = "roundedButton1";
      this.roundedButton1.PressColor = System.Drawing.Color.DarkOrange;
      this.roundedButton1.Size = new System.Drawing.Size(304, 211);
      this.roundedButton1.TabIndex = 2;
      this.roundedButton1.Text = "Nordtest";
      this.roundedButton1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.tips.SetToolTipImage(this.roundedButton1, null);
      // 
      // roundedButton3
      // 
      this.roundedButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.roundedButton3.BackColor = System.Drawing.Color.MintCream;
      this.roundedButton3.BorderColor = System.Drawing.Color.Black;
      this.roundedButton3.Controls.Add(this.cmdCLogLogNT);
      this.roundedButton3.Controls.Add(this.cmdProbitNT);
      this.roundedButton3.Controls.Add(this.cmdLogLogNT);
      this.roundedButton3.Controls.Add(this.cmdLogitNT);
      this.roundedButton3.CornerRadius = 7F;
      this.roundedButton3.FillColor = System.Drawing.Color.LightCyan;
      this.roundedButton3.HilightColor = System.Drawing.Color.Orange;
      this.roundedButton3.IsClickable = false;
      this.roundedButton3.Location = new System.Drawing.Point(9, 72);
      this.roundedButton3.Margin = new System.Windows.Forms.Padding(22, 13, 22, 13);
      this.roundedButton3.Name = "roundedButton3";
      this.roundedButton3.PressColor = System.Drawing.Color.DarkOrange;
      this.roundedButton3.Size = new System.Drawing.Size(282, 126);
      this.roundedButton3.TabIndex = 0;
      this.roundedButton3.Text = "Hit / Miss";
      this.roundedButton3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.tips.SetToolTipImage(this.roundedButton3, null);
      // 
      // cmdCLogLogNT
      // 
      this.cmdCLogLogNT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdCLogLogNT.BackColor = System.Drawing.Color.LightCyan;
      this.cmdCLogLogNT.BorderColor = System.Drawing.Color.Black;
      this.cmdCLogLogNT.CornerRadius = 7F;
      this.cmdCLogLogNT.FillColor = System.Drawing.Color.MintCream;
      this.cmdCLogLogNT.HilightColor = System.Drawing.Color.Orange;
      this.cmdCLogLogNT.IsClickable = true;
      this.cmdCLogLogNT.Location = new System.Drawing.Point(151, 78);
      this.cmdCLogLogNT.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdCLogLogNT.Name = "cmdCLogLogNT";
      this.cmdCLogLogNT.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdCLogLogNT.Size = new System.Drawing.Size(118, 35);
      this.cmdCLogLogNT.TabIndex = 0;
      this.cmdCLogLogNT.Text = "cLogLog";
      this.cmdCLogLogNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdCLogLogNT, null);
      this.cmdCLogLogNT.Click += new System.EventHandler(this.cmdCLogLogNT_Click);
      // 
      // cmdProbitNT
      // 
      this.cmdProbitNT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdProbitNT.BackColor = System.Drawing.Color.LightCyan;
      this.cmdProbitNT.BorderColor = System.Drawing.Color.Black;
      this.cmdProbitNT.CornerRadius = 7F;
      this.cmdProbitNT.FillColor = System.Drawing.Color.MintCream;
      this.cmdProbitNT.HilightColor = System.Drawing.Color.Orange;
      this.cmdProbitNT.IsClickable = true;
      this.cmdProbitNT.Location = new System.Drawing.Point(151, 34);
      this.cmdProbitNT.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdProbitNT.Name = "cmdProbitNT";
      this.cmdProbitNT.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdProbitNT.Size = new System.Drawing.Size(118, 35);
      this.cmdProbitNT.TabIndex = 0;
      this.cmdProbitNT.Text = "Probit";
      this.cmdProbitNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdProbitNT, null);
      this.cmdProbitNT.Click += new System.EventHandler(this.cmdProbitNT_Click);
      // 
      // cmdLogLogNT
      // 
      this.cmdLogLogNT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdLogLogNT.BackColor = System.Drawing.Color.LightCyan;
      this.cmdLogLogNT.BorderColor = System.Drawing.Color.Black;
      this.cmdLogLogNT.CornerRadius = 7F;
      this.cmdLogLogNT.FillColor = System.Drawing.Color.MintCream;
      this.cmdLogLogNT.HilightColor = System.Drawing.Color.Orange;
      this.cmdLogLogNT.IsClickable = true;
      this.cmdLogLogNT.Location = new System.Drawing.Point(14, 78);
      this.cmdLogLogNT.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdLogLogNT.Name = "cmdLogLogNT";
      this.cmdLogLogNT.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdLogLogNT.Size = new System.Drawing.Size(118, 35);
      this.cmdLogLogNT.TabIndex = 0;
      this.cmdLogLogNT.Text = "LogLog";
      this.cmdLogLogNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdLogLogNT, null);
      this.cmdLogLogNT.Click += new System.EventHandler(this.cmdLogLogNT_Click);
      // 
      // cmdLogitNT
      // 
      this.cmdLogitNT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdLogitNT.BackColor = System.Drawing.Color.LightCyan;
      this.cmdLogitNT.BorderColor = System.Drawing.Color.Black;
      this.cmdLogitNT.CornerRadius = 7F;
      this.cmdLogitNT.FillColor = System.Drawing.Color.MintCream;
      this.cmdLogitNT.HilightColor = System.Drawing.Color.Orange;
      this.cmdLogitNT.IsClickable = true;
      this.cmdLogitNT.Location = new System.Drawing.Point(14, 34);
      this.cmdLogitNT.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdLogitNT.Name = "cmdLogitNT";
      this.cmdLogitNT.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdLogitNT.Size = new System.Drawing.Size(118, 35);
      this.cmdLogitNT.TabIndex = 0;
      this.cmdLogitNT.Text = "Logit";
      this.cmdLogitNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdLogitNT, null);
      this.cmdLogitNT.Click += new System.EventHandler(this.cmdLogitNT_Click);
      // 
      // cmdAhatvsANT
      // 
      this.cmdAhatvsANT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdAhatvsANT.BackColor = System.Drawing.Color.MintCream;
      this.cmdAhatvsANT.BorderColor = System.Drawing.Color.Black;
      this.cmdAhatvsANT.CornerRadius = 7F;
      this.cmdAhatvsANT.FillColor = System.Drawing.Color.LightCyan;
      this.cmdAhatvsANT.HilightColor = System.Drawing.Color.Orange;
      this.cmdAhatvsANT.IsClickable = true;
      this.cmdAhatvsANT.Location = new System.Drawing.Point(10, 30);
      this.cmdAhatvsANT.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdAhatvsANT.Name = "cmdAhatvsANT";
      this.cmdAhatvsANT.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdAhatvsANT.Size = new System.Drawing.Size(281, 35);
      this.cmdAhatvsANT.TabIndex = 0;
      this.cmdAhatvsANT.Text = "â vs a";
      this.cmdAhatvsANT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdAhatvsANT, null);
      this.cmdAhatvsANT.Click += new System.EventHandler(this.cmdAhatvsANT_Click);
      // 
      // roundedButton8
      // 
      this.roundedButton8.BorderColor = System.Drawing.Color.Black;
      this.roundedButton8.Controls.Add(this.roundedButton9);
      this.roundedButton8.Controls.Add(this.cmdAhatvsA);
      this.roundedButton8.CornerRadius = 7F;
      this.roundedButton8.FillColor = System.Drawing.Color.Lavender;
      this.roundedButton8.HilightColor = System.Drawing.Color.Orange;
      this.roundedButton8.IsClickable = false;
      this.roundedButton8.Location = new System.Drawing.Point(13, 15);
      this.roundedButton8.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
      this.roundedButton8.Name = "roundedButton8";
      this.roundedButton8.PressColor = System.Drawing.Color.DarkOrange;
      this.roundedButton8.Size = new System.Drawing.Size(304, 211);
      this.roundedButton8.TabIndex = 2;
      this.roundedButton8.Text = "POD";
      this.roundedButton8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.tips.SetToolTipImage(this.roundedButton8, null);
      // 
      // roundedButton9
      // 
      this.roundedButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.roundedButton9.BackColor = System.Drawing.Color.Lavender;
      this.roundedButton9.BorderColor = System.Drawing.Color.Black;
      this.roundedButton9.Controls.Add(this.cmdCLogLog);
      this.roundedButton9.Controls.Add(this.cmdProbit);
      this.roundedButton9.Controls.Add(this.cmdLogLog);
      this.roundedButton9.Controls.Add(this.cmdLogit);
      this.roundedButton9.CornerRadius = 7F;
      this.roundedButton9.FillColor = System.Drawing.Color.LightCyan;
      this.roundedButton9.HilightColor = System.Drawing.Color.Orange;
      this.roundedButton9.IsClickable = false;
      this.roundedButton9.Location = new System.Drawing.Point(9, 72);
      this.roundedButton9.Margin = new System.Windows.Forms.Padding(22, 13, 22, 13);
      this.roundedButton9.Name = "roundedButton9";
      this.roundedButton9.PressColor = System.Drawing.Color.DarkOrange;
      this.roundedButton9.Size = new System.Drawing.Size(282, 126);
      this.roundedButton9.TabIndex = 0;
      this.roundedButton9.Text = "Hit / Miss";
      this.roundedButton9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.tips.SetToolTipImage(this.roundedButton9, null);
      // 
      // cmdCLogLog
      // 
      this.cmdCLogLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdCLogLog.BackColor = System.Drawing.Color.LightCyan;
      this.cmdCLogLog.BorderColor = System.Drawing.Color.Black;
      this.cmdCLogLog.CornerRadius = 7F;
      this.cmdCLogLog.FillColor = System.Drawing.Color.Lavender;
      this.cmdCLogLog.HilightColor = System.Drawing.Color.Orange;
      this.cmdCLogLog.IsClickable = true;
      this.cmdCLogLog.Location = new System.Drawing.Point(151, 78);
      this.cmdCLogLog.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdCLogLog.Name = "cmdCLogLog";
      this.cmdCLogLog.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdCLogLog.Size = new System.Drawing.Size(118, 35);
      this.cmdCLogLog.TabIndex = 0;
      this.cmdCLogLog.Text = "cLogLog";
      this.cmdCLogLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdCLogLog, null);
      this.cmdCLogLog.Click += new System.EventHandler(this.cmdCLogLog_Click);
      // 
      // cmdProbit
      // 
      this.cmdProbit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdProbit.BackColor = System.Drawing.Color.LightCyan;
      this.cmdProbit.BorderColor = System.Drawing.Color.Black;
      this.cmdProbit.CornerRadius = 7F;
      this.cmdProbit.FillColor = System.Drawing.Color.Lavender;
      this.cmdProbit.HilightColor = System.Drawing.Color.Orange;
      this.cmdProbit.IsClickable = true;
      this.cmdProbit.Location = new System.Drawing.Point(151, 34);
      this.cmdProbit.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdProbit.Name = "cmdProbit";
      this.cmdProbit.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdProbit.Size = new System.Drawing.Size(118, 35);
      this.cmdProbit.TabIndex = 0;
      this.cmdProbit.Text = "Probit";
      this.cmdProbit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdProbit, null);
      this.cmdProbit.Click += new System.EventHandler(this.cmdProbit_Click);
      // 
      // cmdLogLog
      // 
      this.cmdLogLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdLogLog.BackColor = System.Drawing.Color.LightCyan;
      this.cmdLogLog.BorderColor = System.Drawing.Color.Black;
      this.cmdLogLog.CornerRadius = 7F;
      this.cmdLogLog.FillColor = System.Drawing.Color.Lavender;
      this.cmdLogLog.HilightColor = System.Drawing.Color.Orange;
      this.cmdLogLog.IsClickable = true;
      this.cmdLogLog.Location = new System.Drawing.Point(14, 78);
      this.cmdLogLog.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdLogLog.Name = "cmdLogLog";
      this.cmdLogLog.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdLogLog.Size = new System.Drawing.Size(118, 35);
      this.cmdLogLog.TabIndex = 0;
      this.cmdLogLog.Text = "LogLog";
      this.cmdLogLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdLogLog, null);
      this.cmdLogLog.Click += new System.EventHandler(this.cmdLogLog_Click);
      // 
      // cmdLogit
      // 
      this.cmdLogit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdLogit.BackColor = System.Drawing.Color.LightCyan;
      this.cmdLogit.BorderColor = System.Drawing.Color.Black;
      this.cmdLogit.CornerRadius = 7F;
      this.cmdLogit.FillColor = System.Drawing.Color.Lavender;
      this.cmdLogit.HilightColor = System.Drawing.Color.Orange;
      this.cmdLogit.IsClickable = true;
      this.cmdLogit.Location = new System.Drawing.Point(14, 34);
      this.cmdLogit.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdLogit.Name = "cmdLogit";
      this.cmdLogit.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdLogit.Size = new System.Drawing.Size(118, 35);
      this.cmdLogit.TabIndex = 0;
      this.cmdLogit.Text = "Logit";
      this.cmdLogit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdLogit, null);
      this.cmdLogit.Click += new System.EventHandler(this.cmdLogit_Click);
      // 
      // cmdAhatvsA
      // 
      this.cmdAhatvsA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdAhatvsA.BackColor = System.Drawing.Color.Lavender;
      this.cmdAhatvsA.BorderColor = System.Drawing.Color.Black;
      this.cmdAhatvsA.CornerRadius = 7F;
      this.cmdAhatvsA.FillColor = System.Drawing.Color.LightCyan;
      this.cmdAhatvsA.HilightColor = System.Drawing.Color.Orange;
      this.cmdAhatvsA.IsClickable = true;
      this.cmdAhatvsA.Location = new System.Drawing.Point(10, 30);
      this.cmdAhatvsA.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdAhatvsA.Name = "cmdAhatvsA";
      this.cmdAhatvsA.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdAhatvsA.Size = new System.Drawing.Size(281, 35);
      this.cmdAhatvsA.TabIndex = 0;
      this.cmdAhatvsA.Text = "â vs a";
      this.cmdAhatvsA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdAhatvsA, null);
      this.cmdAhatvsA.Click += new System.EventHandler(this.cmdAhatvsA_Click);
      // 
      // cmdSizingAccuracy
      // 
      this.cmdSizingAccuracy.BackColor = System.Drawing.Color.MistyRose;
      this.cmdSizingAccuracy.BorderColor = System.Drawing.Color.Black;
      this.cmdSizingAccuracy.CornerRadius = 7F;
      this.cmdSizingAccuracy.FillColor = System.Drawing.Color.LightPink;
      this.cmdSizingAccuracy.HilightColor = System.Drawing.Color.Orange;
      this.cmdSizingAccuracy.IsClickable = true;
      this.cmdSizingAccuracy.Location = new System.Drawing.Point(9, 30);
      this.cmdSizingAccuracy.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdSizingAccuracy.Name = "cmdSizingAccuracy";
      this.cmdSizingAccuracy.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdSizingAccuracy.Size = new System.Drawing.Size(282, 35);
      this.cmdSizingAccuracy.TabIndex = 0;
      this.cmdSizingAccuracy.Text = "Sizing Accuracy";
      this.cmdSizingAccuracy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdSizingAccuracy, null);
      this.cmdSizingAccuracy.Click += new System.EventHandler(this.cmdSizingAccuracy_Click);
      // 
      // roundedButton16
      // 
      this.roundedButton16.BackColor = System.Drawing.Color.MintCream;
      this.roundedButton16.BorderColor = System.Drawing.Color.Black;
      this.roundedButton16.Controls.Add(this.cmdSizingOptimization);
      this.roundedButton16.Controls.Add(this.cmdSizingAccuracy);
      this.roundedButton16.CornerRadius = 7F;
      this.roundedButton16.FillColor = System.Drawing.Color.MistyRose;
      this.roundedButton16.HilightColor = System.Drawing.Color.Orange;
      this.roundedButton16.IsClickable = false;
      this.roundedButton16.Location = new System.Drawing.Point(13, 458);
      this.roundedButton16.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.roundedButton16.Name = "roundedButton16";
      this.roundedButton16.PressColor = System.Drawing.Color.DarkOrange;
      this.roundedButton16.Size = new System.Drawing.Size(303, 122);
      this.roundedButton16.TabIndex = 0;
      this.roundedButton16.Text = "Sizing";
      this.roundedButton16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.tips.SetToolTipImage(this.roundedButton16, null);
      // 
      // cmdSizingOptimization
      // 
      this.cmdSizingOptimization.BackColor = System.Drawing.Color.MistyRose;
      this.cmdSizingOptimization.BorderColor = System.Drawing.Color.Black;
      this.cmdSizingOptimization.CornerRadius = 7F;
      this.cmdSizingOptimization.FillColor = System.Drawing.Color.LightPink;
      this.cmdSizingOptimization.HilightColor = System.Drawing.Color.Orange;
      this.cmdSizingOptimization.IsClickable = true;
      this.cmdSizingOptimization.Location = new System.Drawing.Point(10, 74);
      this.cmdSizingOptimization.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdSizingOptimization.Name = "cmdSizingOptimization";
      this.cmdSizingOptimization.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdSizingOptimization.Size = new System.Drawing.Size(281, 35);
      this.cmdSizingOptimization.TabIndex = 0;
      this.cmdSizingOptimization.Text = "Sizing Optimization";
      this.cmdSizingOptimization.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdSizingOptimization, null);
      this.cmdSizingOptimization.Click += new System.EventHandler(this.cmdSizingOptimization_Click);
      // 
      // cmdNoiseStudy
      // 
      this.cmdNoiseStudy.BackColor = System.Drawing.Color.MintCream;
      this.cmdNoiseStudy.BorderColor = System.Drawing.Color.Black;
      this.cmdNoiseStudy.CornerRadius = 7F;
      this.cmdNoiseStudy.FillColor = System.Drawing.Color.LightGoldenrodYellow;
      this.cmdNoiseStudy.HilightColor = System.Drawing.Color.Orange;
      this.cmdNoiseStudy.IsClickable = true;
      this.cmdNoiseStudy.Location = new System.Drawing.Point(13, 592);
      this.cmdNoiseStudy.Margin = new System.Windows.Forms.Padding(13, 9, 13, 9);
      this.cmdNoiseStudy.Name = "cmdNoiseStudy";
      this.cmdNoiseStudy.PressColor = System.Drawing.Color.DarkOrange;
      this.cmdNoiseStudy.Size = new System.Drawing.Size(304, 35);
      this.cmdNoiseStudy.TabIndex = 0;
      this.cmdNoiseStudy.Text = "Noise Study";
      this.cmdNoiseStudy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tips.SetToolTipImage(this.cmdNoiseStudy, null);
      this.cmdNoiseStudy.Click += new System.EventHandler(this.cmdNoiseStudy_Click);
      // 
      // StartChartMenu
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.cmdNoiseStudy);
      this.Controls.Add(this.roundedButton16);
      this.Controls.Add(this.roundedButton1);
      this.Controls.Add(this.roundedButton8);
      this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "StartChartMenu";
      this.Size = new System.Drawing.Size(329, 637);
      this.tips.SetToolTipImage(this, null);
      this.roundedButton1.ResumeLayout(false);
      this.roundedButton3.ResumeLayout(false);
      this.roundedButton8.ResumeLayout(false);
      this.roundedButton9.ResumeLayout(false);
      this.roundedButton16.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
