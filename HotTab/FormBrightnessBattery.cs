/*
 * Shows a centered, topmost panel with a nine-step brightness bar (levels 0 to 8) and a battery
 * picture and percentage, and lets the user change brightness by dragging the bar or releasing the
 * up and down buttons. Every brightness change goes through HotTabDLL.SetBrightness and is saved
 * to the registry under a key chosen by HotTabDLL.IsDCCharging. It also goes through
 * HotTabDLL.BrightnessFromWinIO when FormMain.iBrightnessLength is 0. ShowForm, any drag and any
 * button press restart a 60-step countdown. timer1 lowers the countdown once per second and posts
 * WM_HOTTAB_SETTING_CANCEL to the "HotTab" window when it reaches 0.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GUIComponentLib;

namespace HotTab
{
	/// <summary MagicForm v3.0>
/// 繼承 BGForm 之視窗,一定要在 Constructor 中下：InitializeComponent();
/// </summary>
public class FormBrightnessBattery : BGForm
{
/// <summary>
/// True only between MouseDown and MouseUp on the bar, so mouse moves change brightness only while
/// a button is held.
/// </summary>
public bool isPress=false;
/// <summary>
/// Level that BtnUp and BtnDown step from; it is updated only when ChangeAdjustBarLevel actually
/// changes the bar image.
/// </summary>
private uint iCurrentBrightnessLevel;
private HotTabRegistry registryHandler;
/// <summary>
/// Countdown in timer ticks: 60 after showing or any interaction, -1 after HideForm, which stops
/// the countdown, and 0 when idle.
/// </summary>
private int timeOfHideBrightnessBatteryForm=0;
public FormBrightnessBattery()
{
	InitializeComponent();
	this.isPress=false;
    // A value of 1 removes the close button, so the panel can then only be dismissed by the
    // countdown.
    if (GlobalVar.GlobalVariable.DisableFastCloseMenu==1)
    {
        this.bgBoxClosedButtonPress.Visible=false;
    }
}

public void InitializeSelfComponent()
{
}

public void HideForm()
{
	this.Visible = false;
    // Setting -1 keeps timer1_Tick from posting the cancel message for a panel that is already
    // hidden.
    this.timeOfHideBrightnessBatteryForm=-1;
}

private void ShowForm()
{
    // Centers on the primary screen; for example, a 1024x768 screen and a 222x186 form give (401,
    // 291).
    this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - Width) / 2, (Screen.PrimaryScreen.Bounds.Height - Height) / 2);
    this.Invalidate();
    this.Visible = true;
    this.TopMost = true;
    // Restarts the countdown at 60 ticks of 1000 ms, about one minute.
    this.timeOfHideBrightnessBatteryForm=60;
}

//每次畫背景前去掉標題列：
protected override CreateParams CreateParams
{
	get
	{
    
		CreateParams cp = base.CreateParams;
		// 如果是 VISTA，就不畫 Title Bar
        if (HotTabDLL.OSName.Equals("VISTA")) {
			cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
            cp.ExStyle |= 0x00000080;  // Turn on WS_EX_TOOLWINDOW (or use cp.Style)
		}
		return cp;
	}
}

public void ShowBrightness(int brightness)
{
    ChangeAdjustBarLevel(bgBoxBrightnessBatteryBar, brightness);
    ShowForm();
}

/// <summary>
/// Unlike ShowBrightness, this also refreshes the battery reading before showing the panel.
/// </summary>
public void ShowBrightnessCollection(int brightness)
{
    // 255 is the value kept when BatteryLifePrecentGet leaves it unchanged; ChangeBatteryPicture
    // treats 255 as the case with no picture.
    int batteryPercent=255;
    ChangeAdjustBarLevel(bgBoxBrightnessBatteryBar, brightness);
    HotTabDLL.BatteryLifePrecentGet(ref batteryPercent);
    this.panelBatteryNumber.BatteryPercent=batteryPercent;
    this.ChangeBatteryPicture(this.bgBoxBatteryPicture, this.panelBatteryNumber.BatteryPercent);
    ShowForm();
}

    /// <summary>
    /// Maps a percentage to a picture: 255 gives E, below 50 gives A, 50 to 74 gives B, 75 to 99
    /// gives C, and 100 or any other value gives D. For example, 60 gives B.
    /// </summary>
    private void ChangeBatteryPicture(BGBox box, int percent)
    {
        char batteryPictureLevel='D';
        if (percent==255)
        {
            batteryPictureLevel='E';
        }
        else if (percent<50)
        {
            batteryPictureLevel='A';
        }
        else if (percent<75)
        {
            batteryPictureLevel='B';
        }
        else if (percent<100)
        {
            batteryPictureLevel='C';
        }
        else if (percent==100)
        {
            batteryPictureLevel='D';
        }
        switch (batteryPictureLevel)
        {
            case 'A':
                box.UnselectedBackgroundPicture=global::HotTab.Properties.Resources.BatteryPicture_A;
                break;
            case 'B':
                box.UnselectedBackgroundPicture=global::HotTab.Properties.Resources.BatteryPicture_B;
                break;
            case 'C':
                box.UnselectedBackgroundPicture=global::HotTab.Properties.Resources.BatteryPicture_C;
                break;
            case 'D':
                box.UnselectedBackgroundPicture=global::HotTab.Properties.Resources.BatteryPicture_D;
                break;
            case 'E':
                // Removes the picture and resets the box to the 32x14 size set in the designer.
                box.UnselectedBackgroundPicture=null;
                box.BackColor=Color.Transparent;
                box.Width=32;
                box.Height=14;
                break;
            default:
                break;                  
        }          
    }

public void ChangeAdjustBarLevel(int brightness)
{
    ChangeAdjustBarLevel(bgBoxBrightnessBatteryBar, brightness);
}

/// <summary>
/// Swaps the bar image for levels 0 to 8; any other index is stored but leaves the old image.
/// </summary>
private void ChangeAdjustBarLevel(BGBox box, int index)
{
    // 一樣，就不改圖
    if (box.Index == index)
    {
        return;
    }
    // The early return above also skips this, so iCurrentBrightnessLevel changes only when the
    // level differs from the bar's current one.
    box.Index = index;
    iCurrentBrightnessLevel=(uint)index;
    switch (index)
    {
        case 0:
            box.Image = Properties.Resources.EN_AdjustBarLevel_0;
            break;
        
        case 1:
            box.Image = Properties.Resources.EN_AdjustBarLevel_1;
            break;
        
        case 2:
            box.Image = Properties.Resources.EN_AdjustBarLevel_2;
            break;
        
        case 3:
            box.Image = Properties.Resources.EN_AdjustBarLevel_3;
            break;
        
        case 4:
            box.Image = Properties.Resources.EN_AdjustBarLevel_4;
            break;
        
        case 5:
            box.Image = Properties.Resources.EN_AdjustBarLevel_5;
            break;
        
        case 6:
            box.Image = Properties.Resources.EN_AdjustBarLevel_6;
            break;
        
        case 7:
            box.Image = Properties.Resources.EN_AdjustBarLevel_7;
            break;
        
        case 8:
            box.Image = Properties.Resources.EN_AdjustBarLevel_8;
            break;
    }
    // Repaints at once, so the new image shows while the mouse is still being dragged.
    box.Refresh();
}

/// <summary>
/// Maps X to a level in 16-pixel bands after a first band of 10: below 10 gives 0, below 26 gives
/// 1, and so on; 122 or more gives 8. For example, X=50 gives 3.
/// </summary>
private void bgBoxBrightnessBatteryBar_MouseMove(object sender, MouseEventArgs e)
{
    BGBox box = (BGBox)sender;
    uint brightnessLevel = 999;
    if (isPress==false) return;
    if (e.X < 10) {
        brightnessLevel = 0;
        if (box.Index != 0)
        {
            // SetBrightness is called only when the level differs from the bar's current Index, so
            // small moves inside one band do not repeat the call.
            HotTabDLL.SetBrightness(brightnessLevel);
        }
    }
    else if (e.X < 26)
    {
        brightnessLevel = 1;
        if (box.Index != 1)
        {
            HotTabDLL.SetBrightness(brightnessLevel);
        }
    }
    else if (e.X < 42)
    {
        brightnessLevel = 2;
        if (box.Index != brightnessLevel)
        {
            HotTabDLL.SetBrightness(brightnessLevel);
        }
    }
    else if (e.X < 58)
    {
        brightnessLevel = 3;
        if (box.Index != 3)
        {
            HotTabDLL.SetBrightness(brightnessLevel);
        }
    }
    else if (e.X < 74)
    {
        brightnessLevel = 4;
        if (box.Index != 4)
        {
            HotTabDLL.SetBrightness(brightnessLevel);
        }
    }
    else if (e.X < 90)
    {
        brightnessLevel = 5;
        if (box.Index != 5)
        {
            HotTabDLL.SetBrightness(brightnessLevel);
        }
    }
    else if (e.X < 106)
    {
        brightnessLevel = 6;
        if (box.Index != 6)
        {
            HotTabDLL.SetBrightness(brightnessLevel);
        }
    }
    
    else if (e.X < 122)
    {
        brightnessLevel = 7;
        if (box.Index != 7)
        {
            HotTabDLL.SetBrightness(brightnessLevel);
        }
    }
    else
    {
        brightnessLevel = 8;
        if (box.Index != 8)
        {
            HotTabDLL.SetBrightness(brightnessLevel);
        }
    }
    if (brightnessLevel >= 0 && brightnessLevel <= 8)
    {
        this.ChangeAdjustBarLevel(box, Convert.ToInt16(brightnessLevel));
        // The registry key follows IsDCCharging: BatteryBrightnessLevel when it returns true,
        // ACBrightnessLevel otherwise.
        if (HotTabDLL.IsDCCharging())
        {
            FormMain.registryHandler.RegistryWrite("BatteryBrightnessLevel", brightnessLevel.ToString());
        }
        else
        {
            FormMain.registryHandler.RegistryWrite("ACBrightnessLevel", brightnessLevel.ToString());
        }
        //2.3.0.0 単独的bios使用
        if (FormMain.iBrightnessLength == 0){
            // Brightness
            HotTabDLL.BrightnessFromWinIO(brightnessLevel);
        }
    }
    // Any drag, even one that keeps the same level, keeps the panel from timing out.
    this.timeOfHideBrightnessBatteryForm = 60;
}

private void bgBoxBrightnessBatteryBar_MouseDown(object sender, MouseEventArgs e)
{
    this.isPress=true;
    // Applies the level under the pointer on the first press, without waiting for a move.
    this.bgBoxBrightnessBatteryBar_MouseMove(sender, e);
}
private void bgBoxBrightnessBatteryBar_MouseUp(object sender, MouseEventArgs e)
{
    this.isPress=false;
}

public void DisposeAll()
{
    this.Dispose();
}

private void timer1_Tick(object sender, EventArgs e)
{
    if (this.timeOfHideBrightnessBatteryForm>0)
    {
        this.timeOfHideBrightnessBatteryForm=this.timeOfHideBrightnessBatteryForm-1;
        // Reaching 0 happens once per countdown; any exception from either call is ignored, and
        // with the count left at 0 nothing is retried.
        if (this.timeOfHideBrightnessBatteryForm==0)
        {
            try{
                HotTabDLL.PostMessage(HotTabDLL.FindWindow(null, "HotTab"), HotTabConstant.WM_HOTTAB_SETTING_CANCEL, 0, 0);
                HotTabDLL.WinIO_SetMenuModeState(0);
            }
            catch{}
        }
    }
}

/// <summary>
/// Raises the level by value and clamps it at 8; at 8, BtnUp(1) stays at 8 but still calls
/// SetBrightness and saves the level again.
/// </summary>
private void BtnUp(int value)
{
    int temp = (int)iCurrentBrightnessLevel;
    temp = temp+value;
    if (temp > 8)
    {
        temp=8;
    }
    iCurrentBrightnessLevel=(uint)temp;

    HotTabDLL.SetBrightness(iCurrentBrightnessLevel);
    if (iCurrentBrightnessLevel >= 0 && iCurrentBrightnessLevel <= 8)
    {
        // ShowBrightnessCollection also refreshes the battery picture and restarts the countdown.
        this.ShowBrightnessCollection(Convert.ToInt16(iCurrentBrightnessLevel));
        if (HotTabDLL.IsDCCharging())
        {
            FormMain.registryHandler.RegistryWrite("BatteryBrightnessLevel", iCurrentBrightnessLevel.ToString());
        }
        else
        {
            FormMain.registryHandler.RegistryWrite("ACBrightnessLevel", iCurrentBrightnessLevel.ToString());
        }
        //2.3.0.0 単独的BIOS使用
        if (FormMain.iBrightnessLength == 0){
            // Brightness
            HotTabDLL.BrightnessFromWinIO(iCurrentBrightnessLevel);
        }
    }
}
/// <summary>
/// Lowers the level by value and clamps it at 0; for example, from 1, BtnDown(3) gives 0.
/// </summary>
private void BtnDown(int value)
{
    int temp = (int)iCurrentBrightnessLevel;
    temp = temp-value;
    if (temp < 0)
    {
        temp=0;
    }
    iCurrentBrightnessLevel=(uint)temp;

    HotTabDLL.SetBrightness(iCurrentBrightnessLevel);
    if (iCurrentBrightnessLevel >= 0 && iCurrentBrightnessLevel <= 8)
    {
        this.ShowBrightnessCollection(Convert.ToInt16(iCurrentBrightnessLevel));
        if (HotTabDLL.IsDCCharging())
        {
            FormMain.registryHandler.RegistryWrite("BatteryBrightnessLevel", iCurrentBrightnessLevel.ToString());
        }
        else
        {
            FormMain.registryHandler.RegistryWrite("ACBrightnessLevel", iCurrentBrightnessLevel.ToString());
        }
        //2.3.0.0 単独的BIOS使用
        if (FormMain.iBrightnessLength == 0){
            // Brightness
            HotTabDLL.BrightnessFromWinIO(iCurrentBrightnessLevel);
        }
    }
}

/// <summary>
/// These buttons act on mouse release only, so one click steps exactly one level.
/// </summary>
private void pictureBoxDown_MouseUp(object sender, MouseEventArgs e)
{
    BtnDown(1);
}

private void pictureBoxUp_MouseUp(object sender, MouseEventArgs e)
{
    BtnUp(1);
}

/// <summary>
/// Showing on load starts the first countdown.
/// </summary>
private void FormBrightnessBattery_Load(object sender, EventArgs e)
{
    ShowForm();
}

private void bgBoxClosedButtonPress_Click(object sender, EventArgs e)
{
    // Clears the menu mode state before hiding; HideForm then sets the countdown to -1, so no
    // cancel message follows.
    HotTabDLL.WinIO_SetMenuModeState(0); 
    this.HideForm();
}

/// <summary MagicForm v3.0>
/// 在此釋放你的 Resources
/// </summary>
protected override void Dispose(bool disposing)
{
	if (disposing)
	{
		// components owns timer1, so disposing it also stops the countdown ticks.
		if (components != null) 
		{
			components.Dispose();
		}
	}
	base.Dispose(disposing);
}

#region Windows Form 設計工具產生的程式碼
/// <summary MagicForm v3.0>
/// 此區域中的程式碼為程式設計師不應修改的部份。
/// </summary>
private System.ComponentModel.IContainer components;
private BGBox bgBoxBrightnessBatteryBar;
private PanelBatteryNumber panelBatteryNumber;
private BGBox bgBoxBatteryPicture;
private BGPanel bgPanelBrightnessBattery;
/// <summary>
/// Created enabled with a 1000 ms interval, so it ticks from construction on, even while the panel
/// is hidden.
/// </summary>
private Timer timer1;
private PictureBox pictureBoxDown;
private PictureBox pictureBoxUp;
private BGBox bgBoxClosedButtonPress;

/// <summary>
/// The bar is 139 pixels wide at (73, 34), so every X from 122 to its right edge falls in level 8.
/// </summary>
private void InitializeComponent() {
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBrightnessBattery));
    this.bgBoxBrightnessBatteryBar = new GUIComponentLib.BGBox();
    this.panelBatteryNumber = new HotTab.PanelBatteryNumber();
    this.bgBoxBatteryPicture = new GUIComponentLib.BGBox();
    this.bgPanelBrightnessBattery = new GUIComponentLib.BGPanel();
    this.bgBoxClosedButtonPress = new GUIComponentLib.BGBox();
    this.pictureBoxUp = new System.Windows.Forms.PictureBox();
    this.pictureBoxDown = new System.Windows.Forms.PictureBox();
    this.timer1 = new System.Windows.Forms.Timer(this.components);
    ((System.ComponentModel.ISupportInitialize)(this.bgBoxBrightnessBatteryBar)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.bgBoxBatteryPicture)).BeginInit();
    this.bgPanelBrightnessBattery.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.bgBoxClosedButtonPress)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUp)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDown)).BeginInit();
    this.SuspendLayout();
    // 
    // bgBoxBrightnessBatteryBar
    // 
    this.bgBoxBrightnessBatteryBar.BackgroundImageMode = GUIComponentLib.ImageOperationMode.None;
    this.bgBoxBrightnessBatteryBar.BoxGroup = null;
    this.bgBoxBrightnessBatteryBar.Index = 0;
    this.bgBoxBrightnessBatteryBar.Location = new System.Drawing.Point(73, 34);
    this.bgBoxBrightnessBatteryBar.Name = "bgBoxBrightnessBatteryBar";
    this.bgBoxBrightnessBatteryBar.Selected = false;
    this.bgBoxBrightnessBatteryBar.SelectedBackgroundPicture = null;
    this.bgBoxBrightnessBatteryBar.Size = new System.Drawing.Size(139, 25);
    this.bgBoxBrightnessBatteryBar.TabIndex = 0;
    this.bgBoxBrightnessBatteryBar.TabStop = false;
    this.bgBoxBrightnessBatteryBar.UnselectedBackgroundPicture = null;
    this.bgBoxBrightnessBatteryBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bgBoxBrightnessBatteryBar_MouseMove);
    this.bgBoxBrightnessBatteryBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxBrightnessBatteryBar_MouseDown);
    this.bgBoxBrightnessBatteryBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bgBoxBrightnessBatteryBar_MouseUp);
    // 
    // panelBatteryNumber
    // 
    this.panelBatteryNumber.BackColor = System.Drawing.Color.Transparent;
    this.panelBatteryNumber.BatteryPercent = 255;
    this.panelBatteryNumber.ControlHide = false;
    this.panelBatteryNumber.Location = new System.Drawing.Point(73, 112);
    this.panelBatteryNumber.Name = "panelBatteryNumber";
    this.panelBatteryNumber.PanelGroup = null;
    this.panelBatteryNumber.Size = new System.Drawing.Size(117, 37);
    this.panelBatteryNumber.TabIndex = 3;
    this.panelBatteryNumber.UseBackgroundCutting = false;
    // 
    // bgBoxBatteryPicture
    // 
    this.bgBoxBatteryPicture.BackColor = System.Drawing.Color.Transparent;
    this.bgBoxBatteryPicture.BackgroundImage = global::HotTab.Properties.Resources.BatteryPicture_A;
    this.bgBoxBatteryPicture.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Noraml;
    this.bgBoxBatteryPicture.BoxGroup = null;
    this.bgBoxBatteryPicture.Image = global::HotTab.Properties.Resources.BatteryPicture_A;
    this.bgBoxBatteryPicture.Index = 0;
    this.bgBoxBatteryPicture.Location = new System.Drawing.Point(22, 124);
    this.bgBoxBatteryPicture.Name = "bgBoxBatteryPicture";
    this.bgBoxBatteryPicture.Selected = false;
    this.bgBoxBatteryPicture.SelectedBackgroundPicture = null;
    this.bgBoxBatteryPicture.Size = new System.Drawing.Size(32, 14);
    this.bgBoxBatteryPicture.TabIndex = 5;
    this.bgBoxBatteryPicture.TabStop = false;
    this.bgBoxBatteryPicture.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.BatteryPicture_A;
    // 
    // bgPanelBrightnessBattery
    // 
    this.bgPanelBrightnessBattery.BackColor = System.Drawing.Color.Transparent;
    this.bgPanelBrightnessBattery.ControlHide = false;
    this.bgPanelBrightnessBattery.Controls.Add(this.bgBoxClosedButtonPress);
    this.bgPanelBrightnessBattery.Controls.Add(this.pictureBoxUp);
    this.bgPanelBrightnessBattery.Controls.Add(this.pictureBoxDown);
    this.bgPanelBrightnessBattery.Controls.Add(this.bgBoxBatteryPicture);
    this.bgPanelBrightnessBattery.Controls.Add(this.panelBatteryNumber);
    this.bgPanelBrightnessBattery.Controls.Add(this.bgBoxBrightnessBatteryBar);
    this.bgPanelBrightnessBattery.Location = new System.Drawing.Point(0, 0);
    this.bgPanelBrightnessBattery.Name = "bgPanelBrightnessBattery";
    this.bgPanelBrightnessBattery.PanelGroup = null;
    this.bgPanelBrightnessBattery.Size = new System.Drawing.Size(222, 186);
    this.bgPanelBrightnessBattery.TabIndex = 0;
    this.bgPanelBrightnessBattery.UseBackgroundCutting = false;
    // 
    // bgBoxClosedButtonPress
    // 
    this.bgBoxClosedButtonPress.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
    this.bgBoxClosedButtonPress.BoxGroup = null;
    this.bgBoxClosedButtonPress.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxClosedButtonPress.Image")));
    this.bgBoxClosedButtonPress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.bgBoxClosedButtonPress.Index = 0;
    this.bgBoxClosedButtonPress.Location = new System.Drawing.Point(198, 3);
    this.bgBoxClosedButtonPress.Name = "bgBoxClosedButtonPress";
    this.bgBoxClosedButtonPress.Selected = false;
    this.bgBoxClosedButtonPress.SelectedBackgroundPicture = null;
    this.bgBoxClosedButtonPress.Size = new System.Drawing.Size(21, 21);
    this.bgBoxClosedButtonPress.TabIndex = 13;
    this.bgBoxClosedButtonPress.TabStop = false;
    this.bgBoxClosedButtonPress.UnselectedBackgroundPicture = global::HotTab.Properties.Resources.EN_Closed_TS;
    this.bgBoxClosedButtonPress.Click += new System.EventHandler(this.bgBoxClosedButtonPress_Click);
    // 
    // pictureBoxUp
    // 
    this.pictureBoxUp.Location = new System.Drawing.Point(149, 58);
    this.pictureBoxUp.Name = "pictureBoxUp";
    this.pictureBoxUp.Size = new System.Drawing.Size(73, 35);
    this.pictureBoxUp.TabIndex = 6;
    this.pictureBoxUp.TabStop = false;
    this.pictureBoxUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxUp_MouseUp);
    // 
    // pictureBoxDown
    // 
    this.pictureBoxDown.Location = new System.Drawing.Point(49, 58);
    this.pictureBoxDown.Name = "pictureBoxDown";
    this.pictureBoxDown.Size = new System.Drawing.Size(78, 35);
    this.pictureBoxDown.TabIndex = 1;
    this.pictureBoxDown.TabStop = false;
    this.pictureBoxDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxDown_MouseUp);
    // 
    // timer1
    // 
    this.timer1.Enabled = true;
    this.timer1.Interval = 1000;
    this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
    // 
    // FormBrightnessBattery
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.BackgroundImage = global::HotTab.Properties.Resources.Background_BrightnessBatteryEx;
    this.ClientSize = new System.Drawing.Size(222, 186);
    this.Controls.Add(this.bgPanelBrightnessBattery);
    this.DoubleBuffered = true;
    this.Name = "FormBrightnessBattery";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "FormBrightness";
    this.TopMost = true;
    this.Load += new System.EventHandler(this.FormBrightnessBattery_Load);
    ((System.ComponentModel.ISupportInitialize)(this.bgBoxBrightnessBatteryBar)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bgBoxBatteryPicture)).EndInit();
    this.bgPanelBrightnessBattery.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.bgBoxClosedButtonPress)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUp)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDown)).EndInit();
    this.ResumeLayout(false);

}
#endregion
}
}
