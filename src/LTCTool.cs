/*
 * A desktop form for managing miners on a local network. The user lists IPv4 ranges, scans them in
 * parallel, and reviews the results in a grid that can be filtered and sorted. Pool, NTP and
 * work-mode settings, reboots, firmware files, IP binding or shell commands can then be pushed to
 * online or selected rows. Scans and bulk jobs run on a background task and post their results
 * back to the UI thread with BeginInvoke. ScanDone and RunOnMiners are the only places that then
 * change the grid's data and the count boxes. The settings object is shared state: control
 * handlers write into it as the user types, and it is saved on close, on a language switch and
 * from the settings dialog.
 */
using CsvHelper;
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using log4net;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
namespace LTCTool
{
    public partial class LTCTool : Form
    {
        #region InitializeComponent
        /// <summary>
        /// Creates every control and sets its position, size, font and Chinese text, then wires its
        /// events to handlers in this class and adds it to the form. The five mode radio buttons
        /// sit in groupBox1, so checking one unchecks the others. Layout is suspended during setup
        /// and resumed once at the end. The Chinese texts set here are the exact keys that
        /// ApplyLanguage looks up in the English table. The constructor must call this before it
        /// builds its control arrays, because the fields are null until then.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LTCTool));
            this.button_cancelScan = new System.Windows.Forms.Button();
            this.textBoxConfigFail = new System.Windows.Forms.TextBox();
            this.labelConfigFail = new System.Windows.Forms.Label();
            this.textBoxConfigSuccess = new System.Windows.Forms.TextBox();
            this.labelConfigSuccess = new System.Windows.Forms.Label();
            this.textBoxFanExcept = new System.Windows.Forms.TextBox();
            this.labelFanExcept = new System.Windows.Forms.Label();
            this.labelHashExcept = new System.Windows.Forms.Label();
            this.radioButton_high = new System.Windows.Forms.RadioButton();
            this.checkBox_workingMode = new System.Windows.Forms.CheckBox();
            this.textBoxHashExcept = new System.Windows.Forms.TextBox();
            this.textBoxTempExcept = new System.Windows.Forms.TextBox();
            this.labelTempExcept = new System.Windows.Forms.Label();
            this.textBoxNormalCount = new System.Windows.Forms.TextBox();
            this.labelNormalCount = new System.Windows.Forms.Label();
            this.radioButton_sleep = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_low2 = new System.Windows.Forms.RadioButton();
            this.radioButton_low1 = new System.Windows.Forms.RadioButton();
            this.radioButton_normal = new System.Windows.Forms.RadioButton();
            this.labelUpgradeSuccess = new System.Windows.Forms.Label();
            this.labelUpgradeFailed = new System.Windows.Forms.Label();
            this.textBox_UpgradeFailed = new System.Windows.Forms.TextBox();
            this.textBox_UpgradeSuccess = new System.Windows.Forms.TextBox();
            this.textBoxAbnormalCount = new System.Windows.Forms.TextBox();
            this.labelAbnormalCount = new System.Windows.Forms.Label();
            this.labelAveRate = new System.Windows.Forms.Label();
            this.labelTotalRate = new System.Windows.Forms.Label();
            this.textBox_AverageHashRate = new System.Windows.Forms.TextBox();
            this.textBox_TotalHashRate = new System.Windows.Forms.TextBox();
            this.comboBox_minerurl3 = new System.Windows.Forms.ComboBox();
            this.comboBox_minerurl2 = new System.Windows.Forms.ComboBox();
            this.comboBox_minerurl1 = new System.Windows.Forms.ComboBox();
            this.textBox_NTP = new System.Windows.Forms.TextBox();
            this.checkBox_NTP = new System.Windows.Forms.CheckBox();
            this.button_languageSelect = new System.Windows.Forms.Button();
            this.button_remoteCtrl = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_successOnly = new System.Windows.Forms.CheckBox();
            this.textBox_minerPasswd3 = new System.Windows.Forms.TextBox();
            this.textBox_minerUser3 = new System.Windows.Forms.TextBox();
            this.checkBox_miner3 = new System.Windows.Forms.CheckBox();
            this.textBox_minerPasswd2 = new System.Windows.Forms.TextBox();
            this.textBox_minerUser2 = new System.Windows.Forms.TextBox();
            this.checkBox_miner2 = new System.Windows.Forms.CheckBox();
            this.textBox_minerPasswd1 = new System.Windows.Forms.TextBox();
            this.textBox_minerUser1 = new System.Windows.Forms.TextBox();
            this.checkBox_miner1 = new System.Windows.Forms.CheckBox();
            this.label_scanProgress = new System.Windows.Forms.Label();
            this.progressBar_scan = new System.Windows.Forms.ProgressBar();
            this.dataGridView_minerStates = new System.Windows.Forms.DataGridView();
            this.button_settings = new System.Windows.Forms.Button();
            this.button_export = new System.Windows.Forms.Button();
            this.button_FWUpgrade = new System.Windows.Forms.Button();
            this.button_rebootSelected = new System.Windows.Forms.Button();
            this.button_rebootAll = new System.Windows.Forms.Button();
            this.button_configSelected = new System.Windows.Forms.Button();
            this.button_configAll = new System.Windows.Forms.Button();
            this.button_monitor = new System.Windows.Forms.Button();
            this.button_Scan = new System.Windows.Forms.Button();
            this.button_IPAutoImport = new System.Windows.Forms.Button();
            this.button_IPDelete = new System.Windows.Forms.Button();
            this.button_IPAdd = new System.Windows.Forms.Button();
            this.checkBox_IPAll = new System.Windows.Forms.CheckBox();
            this.ButtonBindIP = new System.Windows.Forms.Button();
            this.comboBox_MinerSuffix1 = new System.Windows.Forms.ComboBox();
            this.comboBox_MinerSuffix2 = new System.Windows.Forms.ComboBox();
            this.comboBox_MinerSuffix3 = new System.Windows.Forms.ComboBox();
            this.textBox_CustomSuffix1 = new System.Windows.Forms.TextBox();
            this.textBox_CustomSuffix2 = new System.Windows.Forms.TextBox();
            this.textBox_CustomSuffix3 = new System.Windows.Forms.TextBox();
            this.checkedListBox_IPRange = new LTCTool2.BigCheckedListBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_minerStates)).BeginInit();
            this.SuspendLayout();
            // 
            // button_cancelScan
            // 
            this.button_cancelScan.Font = new System.Drawing.Font("宋体", 12F);
            this.button_cancelScan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancelScan.Location = new System.Drawing.Point(652, 27);
            this.button_cancelScan.Margin = new System.Windows.Forms.Padding(8);
            this.button_cancelScan.Name = "button_cancelScan";
            this.button_cancelScan.Padding = new System.Windows.Forms.Padding(3);
            this.button_cancelScan.Size = new System.Drawing.Size(196, 76);
            this.button_cancelScan.TabIndex = 164;
            this.button_cancelScan.Text = "取消扫描";
            this.button_cancelScan.UseVisualStyleBackColor = true;
            this.button_cancelScan.Click += new System.EventHandler(this.button_cancelScan_Click);
            // 
            // textBoxConfigFail
            // 
            this.textBoxConfigFail.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxConfigFail.Location = new System.Drawing.Point(808, 613);
            this.textBoxConfigFail.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxConfigFail.Name = "textBoxConfigFail";
            this.textBoxConfigFail.Size = new System.Drawing.Size(160, 44);
            this.textBoxConfigFail.TabIndex = 162;
            // 
            // labelConfigFail
            // 
            this.labelConfigFail.Font = new System.Drawing.Font("宋体", 12F);
            this.labelConfigFail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelConfigFail.Location = new System.Drawing.Point(573, 619);
            this.labelConfigFail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelConfigFail.Name = "labelConfigFail";
            this.labelConfigFail.Size = new System.Drawing.Size(227, 43);
            this.labelConfigFail.TabIndex = 161;
            this.labelConfigFail.Text = "配置失败:";
            this.labelConfigFail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxConfigSuccess
            // 
            this.textBoxConfigSuccess.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxConfigSuccess.Location = new System.Drawing.Point(808, 541);
            this.textBoxConfigSuccess.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxConfigSuccess.Name = "textBoxConfigSuccess";
            this.textBoxConfigSuccess.Size = new System.Drawing.Size(160, 44);
            this.textBoxConfigSuccess.TabIndex = 160;
            // 
            // labelConfigSuccess
            // 
            this.labelConfigSuccess.Font = new System.Drawing.Font("宋体", 12F);
            this.labelConfigSuccess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelConfigSuccess.Location = new System.Drawing.Point(573, 547);
            this.labelConfigSuccess.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelConfigSuccess.Name = "labelConfigSuccess";
            this.labelConfigSuccess.Size = new System.Drawing.Size(227, 43);
            this.labelConfigSuccess.TabIndex = 159;
            this.labelConfigSuccess.Text = "配置成功:";
            this.labelConfigSuccess.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxFanExcept
            // 
            this.textBoxFanExcept.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxFanExcept.Location = new System.Drawing.Point(2029, 611);
            this.textBoxFanExcept.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFanExcept.Name = "textBoxFanExcept";
            this.textBoxFanExcept.Size = new System.Drawing.Size(127, 44);
            this.textBoxFanExcept.TabIndex = 158;
            // 
            // labelFanExcept
            // 
            this.labelFanExcept.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFanExcept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFanExcept.Location = new System.Drawing.Point(1813, 619);
            this.labelFanExcept.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFanExcept.Name = "labelFanExcept";
            this.labelFanExcept.Size = new System.Drawing.Size(203, 43);
            this.labelFanExcept.TabIndex = 157;
            this.labelFanExcept.Text = "风扇异常:";
            this.labelFanExcept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelHashExcept
            // 
            this.labelHashExcept.Font = new System.Drawing.Font("宋体", 12F);
            this.labelHashExcept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelHashExcept.Location = new System.Drawing.Point(2165, 541);
            this.labelHashExcept.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHashExcept.Name = "labelHashExcept";
            this.labelHashExcept.Size = new System.Drawing.Size(211, 43);
            this.labelHashExcept.TabIndex = 156;
            this.labelHashExcept.Text = "算力异常:";
            this.labelHashExcept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // radioButton_high
            // 
            this.radioButton_high.Font = new System.Drawing.Font("Calibri", 12F);
            this.radioButton_high.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton_high.Location = new System.Drawing.Point(939, 32);
            this.radioButton_high.Margin = new System.Windows.Forms.Padding(64, 32, 64, 32);
            this.radioButton_high.Name = "radioButton_high";
            this.radioButton_high.Size = new System.Drawing.Size(211, 44);
            this.radioButton_high.TabIndex = 79;
            this.radioButton_high.TabStop = true;
            this.radioButton_high.Text = "超频";
            this.radioButton_high.UseVisualStyleBackColor = true;
            // 
            // checkBox_workingMode
            // 
            this.checkBox_workingMode.Font = new System.Drawing.Font("Calibri", 12F);
            this.checkBox_workingMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_workingMode.Location = new System.Drawing.Point(1298, 460);
            this.checkBox_workingMode.Margin = new System.Windows.Forms.Padding(64, 32, 64, 32);
            this.checkBox_workingMode.Name = "checkBox_workingMode";
            this.checkBox_workingMode.Size = new System.Drawing.Size(213, 44);
            this.checkBox_workingMode.TabIndex = 76;
            this.checkBox_workingMode.Text = "工作模式";
            this.checkBox_workingMode.UseVisualStyleBackColor = true;
            this.checkBox_workingMode.CheckedChanged += new System.EventHandler(this.WorkMode_checkChange);
            // 
            // textBoxHashExcept
            // 
            this.textBoxHashExcept.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxHashExcept.Location = new System.Drawing.Point(2389, 539);
            this.textBoxHashExcept.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxHashExcept.Name = "textBoxHashExcept";
            this.textBoxHashExcept.Size = new System.Drawing.Size(143, 44);
            this.textBoxHashExcept.TabIndex = 155;
            // 
            // textBoxTempExcept
            // 
            this.textBoxTempExcept.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxTempExcept.Location = new System.Drawing.Point(2029, 539);
            this.textBoxTempExcept.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTempExcept.Name = "textBoxTempExcept";
            this.textBoxTempExcept.Size = new System.Drawing.Size(127, 44);
            this.textBoxTempExcept.TabIndex = 154;
            // 
            // labelTempExcept
            // 
            this.labelTempExcept.Font = new System.Drawing.Font("宋体", 12F);
            this.labelTempExcept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTempExcept.Location = new System.Drawing.Point(1789, 547);
            this.labelTempExcept.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTempExcept.Name = "labelTempExcept";
            this.labelTempExcept.Size = new System.Drawing.Size(228, 43);
            this.labelTempExcept.TabIndex = 153;
            this.labelTempExcept.Text = "温度异常:";
            this.labelTempExcept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxNormalCount
            // 
            this.textBoxNormalCount.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxNormalCount.Location = new System.Drawing.Point(1653, 547);
            this.textBoxNormalCount.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNormalCount.Name = "textBoxNormalCount";
            this.textBoxNormalCount.Size = new System.Drawing.Size(127, 44);
            this.textBoxNormalCount.TabIndex = 152;
            // 
            // labelNormalCount
            // 
            this.labelNormalCount.Font = new System.Drawing.Font("宋体", 12F);
            this.labelNormalCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelNormalCount.Location = new System.Drawing.Point(1443, 547);
            this.labelNormalCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNormalCount.Name = "labelNormalCount";
            this.labelNormalCount.Size = new System.Drawing.Size(203, 45);
            this.labelNormalCount.TabIndex = 151;
            this.labelNormalCount.Text = "状态正常:";
            this.labelNormalCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // radioButton_sleep
            // 
            this.radioButton_sleep.Font = new System.Drawing.Font("Calibri", 12F);
            this.radioButton_sleep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton_sleep.Location = new System.Drawing.Point(741, 32);
            this.radioButton_sleep.Margin = new System.Windows.Forms.Padding(64, 32, 64, 32);
            this.radioButton_sleep.Name = "radioButton_sleep";
            this.radioButton_sleep.Size = new System.Drawing.Size(176, 44);
            this.radioButton_sleep.TabIndex = 79;
            this.radioButton_sleep.TabStop = true;
            this.radioButton_sleep.Text = "睡眠";
            this.radioButton_sleep.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_low2);
            this.groupBox1.Controls.Add(this.radioButton_high);
            this.groupBox1.Controls.Add(this.radioButton_low1);
            this.groupBox1.Controls.Add(this.radioButton_normal);
            this.groupBox1.Controls.Add(this.radioButton_sleep);
            this.groupBox1.Location = new System.Drawing.Point(1432, 427);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(1280, 93);
            this.groupBox1.TabIndex = 150;
            this.groupBox1.TabStop = false;
            // 
            // radioButton_low2
            // 
            this.radioButton_low2.Font = new System.Drawing.Font("Calibri", 12F);
            this.radioButton_low2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton_low2.Location = new System.Drawing.Point(336, 32);
            this.radioButton_low2.Margin = new System.Windows.Forms.Padding(64, 32, 64, 32);
            this.radioButton_low2.Name = "radioButton_low2";
            this.radioButton_low2.Size = new System.Drawing.Size(216, 44);
            this.radioButton_low2.TabIndex = 80;
            this.radioButton_low2.TabStop = true;
            this.radioButton_low2.Text = "节能2";
            this.radioButton_low2.UseVisualStyleBackColor = true;
            // 
            // radioButton_low1
            // 
            this.radioButton_low1.Font = new System.Drawing.Font("Calibri", 12F);
            this.radioButton_low1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton_low1.Location = new System.Drawing.Point(104, 32);
            this.radioButton_low1.Margin = new System.Windows.Forms.Padding(64, 32, 64, 32);
            this.radioButton_low1.Name = "radioButton_low1";
            this.radioButton_low1.Size = new System.Drawing.Size(216, 44);
            this.radioButton_low1.TabIndex = 77;
            this.radioButton_low1.TabStop = true;
            this.radioButton_low1.Text = "节能1";
            this.radioButton_low1.UseVisualStyleBackColor = true;
            // 
            // radioButton_normal
            // 
            this.radioButton_normal.Font = new System.Drawing.Font("Calibri", 12F);
            this.radioButton_normal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton_normal.Location = new System.Drawing.Point(557, 32);
            this.radioButton_normal.Margin = new System.Windows.Forms.Padding(64, 32, 64, 32);
            this.radioButton_normal.Name = "radioButton_normal";
            this.radioButton_normal.Size = new System.Drawing.Size(168, 44);
            this.radioButton_normal.TabIndex = 78;
            this.radioButton_normal.TabStop = true;
            this.radioButton_normal.Text = "正常";
            this.radioButton_normal.UseVisualStyleBackColor = true;
            // 
            // labelUpgradeSuccess
            // 
            this.labelUpgradeSuccess.Font = new System.Drawing.Font("宋体", 12F);
            this.labelUpgradeSuccess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUpgradeSuccess.Location = new System.Drawing.Point(107, 539);
            this.labelUpgradeSuccess.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUpgradeSuccess.Name = "labelUpgradeSuccess";
            this.labelUpgradeSuccess.Size = new System.Drawing.Size(227, 43);
            this.labelUpgradeSuccess.TabIndex = 149;
            this.labelUpgradeSuccess.Text = "升级成功:";
            this.labelUpgradeSuccess.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelUpgradeFailed
            // 
            this.labelUpgradeFailed.Font = new System.Drawing.Font("宋体", 12F);
            this.labelUpgradeFailed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUpgradeFailed.Location = new System.Drawing.Point(128, 619);
            this.labelUpgradeFailed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUpgradeFailed.Name = "labelUpgradeFailed";
            this.labelUpgradeFailed.Size = new System.Drawing.Size(204, 44);
            this.labelUpgradeFailed.TabIndex = 148;
            this.labelUpgradeFailed.Text = "升级失败:";
            this.labelUpgradeFailed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_UpgradeFailed
            // 
            this.textBox_UpgradeFailed.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_UpgradeFailed.Location = new System.Drawing.Point(340, 613);
            this.textBox_UpgradeFailed.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_UpgradeFailed.Name = "textBox_UpgradeFailed";
            this.textBox_UpgradeFailed.Size = new System.Drawing.Size(184, 44);
            this.textBox_UpgradeFailed.TabIndex = 145;
            // 
            // textBox_UpgradeSuccess
            // 
            this.textBox_UpgradeSuccess.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_UpgradeSuccess.Location = new System.Drawing.Point(340, 539);
            this.textBox_UpgradeSuccess.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_UpgradeSuccess.Name = "textBox_UpgradeSuccess";
            this.textBox_UpgradeSuccess.Size = new System.Drawing.Size(184, 44);
            this.textBox_UpgradeSuccess.TabIndex = 147;
            // 
            // textBoxAbnormalCount
            // 
            this.textBoxAbnormalCount.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxAbnormalCount.Location = new System.Drawing.Point(1653, 611);
            this.textBoxAbnormalCount.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxAbnormalCount.Name = "textBoxAbnormalCount";
            this.textBoxAbnormalCount.Size = new System.Drawing.Size(127, 44);
            this.textBoxAbnormalCount.TabIndex = 146;
            // 
            // labelAbnormalCount
            // 
            this.labelAbnormalCount.Font = new System.Drawing.Font("宋体", 12F);
            this.labelAbnormalCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAbnormalCount.Location = new System.Drawing.Point(1424, 619);
            this.labelAbnormalCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAbnormalCount.Name = "labelAbnormalCount";
            this.labelAbnormalCount.Size = new System.Drawing.Size(221, 45);
            this.labelAbnormalCount.TabIndex = 144;
            this.labelAbnormalCount.Text = "状态异常:";
            this.labelAbnormalCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelAveRate
            // 
            this.labelAveRate.Font = new System.Drawing.Font("宋体", 12F);
            this.labelAveRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAveRate.Location = new System.Drawing.Point(979, 619);
            this.labelAveRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAveRate.Name = "labelAveRate";
            this.labelAveRate.Size = new System.Drawing.Size(200, 44);
            this.labelAveRate.TabIndex = 143;
            this.labelAveRate.Text = "平均算力:";
            this.labelAveRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelTotalRate
            // 
            this.labelTotalRate.Font = new System.Drawing.Font("宋体", 12F);
            this.labelTotalRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTotalRate.Location = new System.Drawing.Point(979, 547);
            this.labelTotalRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTotalRate.Name = "labelTotalRate";
            this.labelTotalRate.Size = new System.Drawing.Size(200, 43);
            this.labelTotalRate.TabIndex = 142;
            this.labelTotalRate.Text = "总算力:";
            this.labelTotalRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_AverageHashRate
            // 
            this.textBox_AverageHashRate.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_AverageHashRate.Location = new System.Drawing.Point(1187, 613);
            this.textBox_AverageHashRate.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_AverageHashRate.Name = "textBox_AverageHashRate";
            this.textBox_AverageHashRate.Size = new System.Drawing.Size(217, 44);
            this.textBox_AverageHashRate.TabIndex = 141;
            // 
            // textBox_TotalHashRate
            // 
            this.textBox_TotalHashRate.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_TotalHashRate.Location = new System.Drawing.Point(1187, 539);
            this.textBox_TotalHashRate.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_TotalHashRate.Name = "textBox_TotalHashRate";
            this.textBox_TotalHashRate.Size = new System.Drawing.Size(217, 44);
            this.textBox_TotalHashRate.TabIndex = 140;
            // 
            // comboBox_minerurl3
            // 
            this.comboBox_minerurl3.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBox_minerurl3.FormattingEnabled = true;
            this.comboBox_minerurl3.Location = new System.Drawing.Point(805, 365);
            this.comboBox_minerurl3.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_minerurl3.Name = "comboBox_minerurl3";
            this.comboBox_minerurl3.Size = new System.Drawing.Size(424, 41);
            this.comboBox_minerurl3.TabIndex = 139;
            this.comboBox_minerurl3.TextChanged += new System.EventHandler(this.comboBox_minerurl3_TextChanged);
            this.comboBox_minerurl3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_minerurl3_KeyDown);
            // 
            // comboBox_minerurl2
            // 
            this.comboBox_minerurl2.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBox_minerurl2.FormattingEnabled = true;
            this.comboBox_minerurl2.Location = new System.Drawing.Point(805, 296);
            this.comboBox_minerurl2.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_minerurl2.Name = "comboBox_minerurl2";
            this.comboBox_minerurl2.Size = new System.Drawing.Size(424, 41);
            this.comboBox_minerurl2.TabIndex = 138;
            this.comboBox_minerurl2.TextChanged += new System.EventHandler(this.comboBox_minerurl2_TextChanged);
            this.comboBox_minerurl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_minerurl2_KeyDown);
            // 
            // comboBox_minerurl1
            // 
            this.comboBox_minerurl1.Font = new System.Drawing.Font("宋体", 12F);
            this.comboBox_minerurl1.FormattingEnabled = true;
            this.comboBox_minerurl1.Location = new System.Drawing.Point(805, 213);
            this.comboBox_minerurl1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_minerurl1.Name = "comboBox_minerurl1";
            this.comboBox_minerurl1.Size = new System.Drawing.Size(424, 41);
            this.comboBox_minerurl1.TabIndex = 137;
            this.comboBox_minerurl1.TextChanged += new System.EventHandler(this.comboBox_minerurl1_TextChanged);
            this.comboBox_minerurl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_minerurl1_KeyDown);
            // 
            // textBox_NTP
            // 
            this.textBox_NTP.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_NTP.Location = new System.Drawing.Point(808, 460);
            this.textBox_NTP.Margin = new System.Windows.Forms.Padding(11);
            this.textBox_NTP.Name = "textBox_NTP";
            this.textBox_NTP.Size = new System.Drawing.Size(424, 44);
            this.textBox_NTP.TabIndex = 136;
            // 
            // checkBox_NTP
            // 
            this.checkBox_NTP.AutoSize = true;
            this.checkBox_NTP.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox_NTP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_NTP.Location = new System.Drawing.Point(579, 467);
            this.checkBox_NTP.Margin = new System.Windows.Forms.Padding(11);
            this.checkBox_NTP.Name = "checkBox_NTP";
            this.checkBox_NTP.Size = new System.Drawing.Size(223, 37);
            this.checkBox_NTP.TabIndex = 135;
            this.checkBox_NTP.Text = "NTP Server:";
            this.checkBox_NTP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_NTP.UseVisualStyleBackColor = true;
            this.checkBox_NTP.CheckedChanged += new System.EventHandler(this.checkBox_NTP_checkChange);
            // 
            // button_languageSelect
            // 
            this.button_languageSelect.Font = new System.Drawing.Font("宋体", 12F);
            this.button_languageSelect.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_languageSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_languageSelect.Location = new System.Drawing.Point(2725, 27);
            this.button_languageSelect.Margin = new System.Windows.Forms.Padding(8);
            this.button_languageSelect.Name = "button_languageSelect";
            this.button_languageSelect.Padding = new System.Windows.Forms.Padding(3);
            this.button_languageSelect.Size = new System.Drawing.Size(173, 76);
            this.button_languageSelect.TabIndex = 133;
            this.button_languageSelect.Text = "语言";
            this.button_languageSelect.UseVisualStyleBackColor = true;
            this.button_languageSelect.Click += new System.EventHandler(this.buttonLanguageSelectClick);
            // 
            // button_remoteCtrl
            // 
            this.button_remoteCtrl.Font = new System.Drawing.Font("宋体", 12F);
            this.button_remoteCtrl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_remoteCtrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_remoteCtrl.Location = new System.Drawing.Point(2336, 27);
            this.button_remoteCtrl.Margin = new System.Windows.Forms.Padding(8);
            this.button_remoteCtrl.Name = "button_remoteCtrl";
            this.button_remoteCtrl.Padding = new System.Windows.Forms.Padding(3);
            this.button_remoteCtrl.Size = new System.Drawing.Size(197, 76);
            this.button_remoteCtrl.TabIndex = 134;
            this.button_remoteCtrl.Text = "远程控制";
            this.button_remoteCtrl.UseVisualStyleBackColor = true;
            this.button_remoteCtrl.Click += new System.EventHandler(this.button_remoteCtrl_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 12F);
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(2053, 373);
            this.label9.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(191, 33);
            this.label9.TabIndex = 132;
            this.label9.Text = "矿机名后缀:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 12F);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(2053, 296);
            this.label8.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(191, 33);
            this.label8.TabIndex = 131;
            this.label8.Text = "矿机名后缀:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 12F);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(2053, 219);
            this.label7.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(191, 33);
            this.label7.TabIndex = 130;
            this.label7.Text = "矿机名后缀:";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("宋体", 12F);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(1669, 293);
            this.label6.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(179, 32);
            this.label6.TabIndex = 129;
            this.label6.Text = "密码:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 12F);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(1667, 368);
            this.label5.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(181, 32);
            this.label5.TabIndex = 128;
            this.label5.Text = "密码:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 12F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(1683, 213);
            this.label4.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 32);
            this.label4.TabIndex = 127;
            this.label4.Text = "密码:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(1237, 368);
            this.label3.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 33);
            this.label3.TabIndex = 126;
            this.label3.Text = "子账户名:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(1237, 296);
            this.label2.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 33);
            this.label2.TabIndex = 125;
            this.label2.Text = "子账户名:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(1237, 213);
            this.label1.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 33);
            this.label1.TabIndex = 124;
            this.label1.Text = "子账户名:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBox_successOnly
            // 
            this.checkBox_successOnly.AutoSize = true;
            this.checkBox_successOnly.Checked = true;
            this.checkBox_successOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_successOnly.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox_successOnly.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_successOnly.Location = new System.Drawing.Point(147, 467);
            this.checkBox_successOnly.Margin = new System.Windows.Forms.Padding(11);
            this.checkBox_successOnly.Name = "checkBox_successOnly";
            this.checkBox_successOnly.Size = new System.Drawing.Size(271, 37);
            this.checkBox_successOnly.TabIndex = 123;
            this.checkBox_successOnly.Text = "只显示成功矿机";
            this.checkBox_successOnly.UseVisualStyleBackColor = true;
            this.checkBox_successOnly.CheckedChanged += new System.EventHandler(this.checkBox_successOnly_CheckedChanged);
            // 
            // textBox_minerPasswd3
            // 
            this.textBox_minerPasswd3.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_minerPasswd3.Location = new System.Drawing.Point(1867, 368);
            this.textBox_minerPasswd3.Margin = new System.Windows.Forms.Padding(11);
            this.textBox_minerPasswd3.Name = "textBox_minerPasswd3";
            this.textBox_minerPasswd3.Size = new System.Drawing.Size(168, 44);
            this.textBox_minerPasswd3.TabIndex = 121;
            this.textBox_minerPasswd3.TextChanged += new System.EventHandler(this.textBox_minerPasswd3_TextChanged);
            // 
            // textBox_minerUser3
            // 
            this.textBox_minerUser3.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_minerUser3.Location = new System.Drawing.Point(1432, 365);
            this.textBox_minerUser3.Margin = new System.Windows.Forms.Padding(11);
            this.textBox_minerUser3.Name = "textBox_minerUser3";
            this.textBox_minerUser3.Size = new System.Drawing.Size(228, 44);
            this.textBox_minerUser3.TabIndex = 120;
            this.textBox_minerUser3.TextChanged += new System.EventHandler(this.textBox_minerUser3_TextChanged);
            // 
            // checkBox_miner3
            // 
            this.checkBox_miner3.AutoSize = true;
            this.checkBox_miner3.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox_miner3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_miner3.Location = new System.Drawing.Point(669, 368);
            this.checkBox_miner3.Margin = new System.Windows.Forms.Padding(11);
            this.checkBox_miner3.Name = "checkBox_miner3";
            this.checkBox_miner3.Size = new System.Drawing.Size(159, 37);
            this.checkBox_miner3.TabIndex = 119;
            this.checkBox_miner3.Text = "矿池3：";
            this.checkBox_miner3.UseVisualStyleBackColor = true;
            this.checkBox_miner3.CheckedChanged += new System.EventHandler(this.checkBox_miner3_CheckedChanged);
            // 
            // textBox_minerPasswd2
            // 
            this.textBox_minerPasswd2.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_minerPasswd2.Location = new System.Drawing.Point(1867, 291);
            this.textBox_minerPasswd2.Margin = new System.Windows.Forms.Padding(11);
            this.textBox_minerPasswd2.Name = "textBox_minerPasswd2";
            this.textBox_minerPasswd2.Size = new System.Drawing.Size(168, 44);
            this.textBox_minerPasswd2.TabIndex = 117;
            this.textBox_minerPasswd2.TextChanged += new System.EventHandler(this.textBox_minerPasswd2_TextChanged);
            // 
            // textBox_minerUser2
            // 
            this.textBox_minerUser2.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_minerUser2.Location = new System.Drawing.Point(1432, 291);
            this.textBox_minerUser2.Margin = new System.Windows.Forms.Padding(11);
            this.textBox_minerUser2.Name = "textBox_minerUser2";
            this.textBox_minerUser2.Size = new System.Drawing.Size(228, 44);
            this.textBox_minerUser2.TabIndex = 116;
            this.textBox_minerUser2.TextChanged += new System.EventHandler(this.textBox_minerUser2_TextChanged);
            // 
            // checkBox_miner2
            // 
            this.checkBox_miner2.AutoSize = true;
            this.checkBox_miner2.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox_miner2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_miner2.Location = new System.Drawing.Point(669, 296);
            this.checkBox_miner2.Margin = new System.Windows.Forms.Padding(11);
            this.checkBox_miner2.Name = "checkBox_miner2";
            this.checkBox_miner2.Size = new System.Drawing.Size(159, 37);
            this.checkBox_miner2.TabIndex = 115;
            this.checkBox_miner2.Text = "矿池2：";
            this.checkBox_miner2.UseVisualStyleBackColor = true;
            this.checkBox_miner2.CheckedChanged += new System.EventHandler(this.checkBox_miner2_CheckedChanged);
            // 
            // textBox_minerPasswd1
            // 
            this.textBox_minerPasswd1.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_minerPasswd1.Location = new System.Drawing.Point(1867, 211);
            this.textBox_minerPasswd1.Margin = new System.Windows.Forms.Padding(11);
            this.textBox_minerPasswd1.Name = "textBox_minerPasswd1";
            this.textBox_minerPasswd1.Size = new System.Drawing.Size(168, 44);
            this.textBox_minerPasswd1.TabIndex = 113;
            this.textBox_minerPasswd1.TextChanged += new System.EventHandler(this.textBox_minerPasswd1_TextChanged);
            // 
            // textBox_minerUser1
            // 
            this.textBox_minerUser1.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_minerUser1.Location = new System.Drawing.Point(1432, 213);
            this.textBox_minerUser1.Margin = new System.Windows.Forms.Padding(11);
            this.textBox_minerUser1.Name = "textBox_minerUser1";
            this.textBox_minerUser1.Size = new System.Drawing.Size(228, 44);
            this.textBox_minerUser1.TabIndex = 112;
            this.textBox_minerUser1.TextChanged += new System.EventHandler(this.textBox_minerUser1_TextChanged);
            // 
            // checkBox_miner1
            // 
            this.checkBox_miner1.AutoSize = true;
            this.checkBox_miner1.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox_miner1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_miner1.Location = new System.Drawing.Point(669, 213);
            this.checkBox_miner1.Margin = new System.Windows.Forms.Padding(11);
            this.checkBox_miner1.Name = "checkBox_miner1";
            this.checkBox_miner1.Size = new System.Drawing.Size(159, 37);
            this.checkBox_miner1.TabIndex = 111;
            this.checkBox_miner1.Text = "矿池1：";
            this.checkBox_miner1.UseVisualStyleBackColor = true;
            this.checkBox_miner1.CheckedChanged += new System.EventHandler(this.checkBox_miner1_CheckedChanged);
            // 
            // label_scanProgress
            // 
            this.label_scanProgress.Font = new System.Drawing.Font("宋体", 12F);
            this.label_scanProgress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_scanProgress.Location = new System.Drawing.Point(2032, 125);
            this.label_scanProgress.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label_scanProgress.Name = "label_scanProgress";
            this.label_scanProgress.Size = new System.Drawing.Size(680, 59);
            this.label_scanProgress.TabIndex = 110;
            this.label_scanProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar_scan
            // 
            this.progressBar_scan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBar_scan.Location = new System.Drawing.Point(675, 125);
            this.progressBar_scan.Margin = new System.Windows.Forms.Padding(8);
            this.progressBar_scan.Name = "progressBar_scan";
            this.progressBar_scan.Size = new System.Drawing.Size(1360, 60);
            this.progressBar_scan.TabIndex = 109;
            // 
            // dataGridView_minerStates
            // 
            this.dataGridView_minerStates.AllowUserToAddRows = false;
            this.dataGridView_minerStates.AllowUserToDeleteRows = false;
            this.dataGridView_minerStates.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_minerStates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_minerStates.Location = new System.Drawing.Point(29, 715);
            this.dataGridView_minerStates.Margin = new System.Windows.Forms.Padding(8);
            this.dataGridView_minerStates.Name = "dataGridView_minerStates";
            this.dataGridView_minerStates.RowHeadersWidth = 62;
            this.dataGridView_minerStates.RowTemplate.Height = 30;
            this.dataGridView_minerStates.Size = new System.Drawing.Size(2512, 936);
            this.dataGridView_minerStates.TabIndex = 108;
            this.dataGridView_minerStates.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_minerStates_CellMouseClick);
            this.dataGridView_minerStates.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_minerStates_CellMouseDoubleClick);
            this.dataGridView_minerStates.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_minerStates_ColumnHeaderMouseClick);
            // 
            // button_settings
            // 
            this.button_settings.Font = new System.Drawing.Font("宋体", 12F);
            this.button_settings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_settings.Location = new System.Drawing.Point(2156, 27);
            this.button_settings.Margin = new System.Windows.Forms.Padding(8);
            this.button_settings.Name = "button_settings";
            this.button_settings.Padding = new System.Windows.Forms.Padding(3);
            this.button_settings.Size = new System.Drawing.Size(181, 76);
            this.button_settings.TabIndex = 107;
            this.button_settings.Text = "设置";
            this.button_settings.UseVisualStyleBackColor = true;
            this.button_settings.Click += new System.EventHandler(this.button_settings_Click);
            // 
            // button_export
            // 
            this.button_export.Font = new System.Drawing.Font("宋体", 12F);
            this.button_export.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_export.Location = new System.Drawing.Point(1995, 27);
            this.button_export.Margin = new System.Windows.Forms.Padding(8);
            this.button_export.Name = "button_export";
            this.button_export.Padding = new System.Windows.Forms.Padding(3);
            this.button_export.Size = new System.Drawing.Size(164, 76);
            this.button_export.TabIndex = 106;
            this.button_export.Text = "导出";
            this.button_export.UseVisualStyleBackColor = true;
            this.button_export.Click += new System.EventHandler(this.button_export_Click);
            // 
            // button_FWUpgrade
            // 
            this.button_FWUpgrade.Font = new System.Drawing.Font("宋体", 12F);
            this.button_FWUpgrade.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_FWUpgrade.Location = new System.Drawing.Point(1797, 27);
            this.button_FWUpgrade.Margin = new System.Windows.Forms.Padding(8);
            this.button_FWUpgrade.Name = "button_FWUpgrade";
            this.button_FWUpgrade.Padding = new System.Windows.Forms.Padding(3);
            this.button_FWUpgrade.Size = new System.Drawing.Size(196, 76);
            this.button_FWUpgrade.TabIndex = 105;
            this.button_FWUpgrade.Text = "固件升级";
            this.button_FWUpgrade.UseVisualStyleBackColor = true;
            this.button_FWUpgrade.Click += new System.EventHandler(this.button_FWUpgrade_Click);
            // 
            // button_rebootSelected
            // 
            this.button_rebootSelected.Font = new System.Drawing.Font("宋体", 12F);
            this.button_rebootSelected.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_rebootSelected.Location = new System.Drawing.Point(1619, 27);
            this.button_rebootSelected.Margin = new System.Windows.Forms.Padding(8);
            this.button_rebootSelected.Name = "button_rebootSelected";
            this.button_rebootSelected.Padding = new System.Windows.Forms.Padding(3);
            this.button_rebootSelected.Size = new System.Drawing.Size(179, 76);
            this.button_rebootSelected.TabIndex = 104;
            this.button_rebootSelected.Text = "重启选中";
            this.button_rebootSelected.UseVisualStyleBackColor = true;
            this.button_rebootSelected.Click += new System.EventHandler(this.button_rebootSelected_Click);
            // 
            // button_rebootAll
            // 
            this.button_rebootAll.Font = new System.Drawing.Font("宋体", 12F);
            this.button_rebootAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_rebootAll.Location = new System.Drawing.Point(1435, 27);
            this.button_rebootAll.Margin = new System.Windows.Forms.Padding(8);
            this.button_rebootAll.Name = "button_rebootAll";
            this.button_rebootAll.Padding = new System.Windows.Forms.Padding(3);
            this.button_rebootAll.Size = new System.Drawing.Size(184, 76);
            this.button_rebootAll.TabIndex = 103;
            this.button_rebootAll.Text = "重启全部";
            this.button_rebootAll.UseVisualStyleBackColor = true;
            this.button_rebootAll.Click += new System.EventHandler(this.button_rebootAll_Click);
            // 
            // button_configSelected
            // 
            this.button_configSelected.Font = new System.Drawing.Font("宋体", 12F);
            this.button_configSelected.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_configSelected.Location = new System.Drawing.Point(1243, 27);
            this.button_configSelected.Margin = new System.Windows.Forms.Padding(8);
            this.button_configSelected.Name = "button_configSelected";
            this.button_configSelected.Padding = new System.Windows.Forms.Padding(3);
            this.button_configSelected.Size = new System.Drawing.Size(188, 76);
            this.button_configSelected.TabIndex = 102;
            this.button_configSelected.Text = "配置选中";
            this.button_configSelected.UseVisualStyleBackColor = true;
            this.button_configSelected.Click += new System.EventHandler(this.button_configSelected_Click);
            // 
            // button_configAll
            // 
            this.button_configAll.Font = new System.Drawing.Font("宋体", 12F);
            this.button_configAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_configAll.Location = new System.Drawing.Point(1045, 27);
            this.button_configAll.Margin = new System.Windows.Forms.Padding(8);
            this.button_configAll.Name = "button_configAll";
            this.button_configAll.Padding = new System.Windows.Forms.Padding(3);
            this.button_configAll.Size = new System.Drawing.Size(203, 76);
            this.button_configAll.TabIndex = 101;
            this.button_configAll.Text = "配置全部";
            this.button_configAll.UseVisualStyleBackColor = true;
            this.button_configAll.Click += new System.EventHandler(this.button_configAll_Click);
            // 
            // button_monitor
            // 
            this.button_monitor.Font = new System.Drawing.Font("宋体", 12F);
            this.button_monitor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_monitor.Location = new System.Drawing.Point(845, 27);
            this.button_monitor.Margin = new System.Windows.Forms.Padding(8);
            this.button_monitor.Name = "button_monitor";
            this.button_monitor.Padding = new System.Windows.Forms.Padding(3);
            this.button_monitor.Size = new System.Drawing.Size(196, 76);
            this.button_monitor.TabIndex = 100;
            this.button_monitor.Text = "监控";
            this.button_monitor.UseVisualStyleBackColor = true;
            this.button_monitor.Click += new System.EventHandler(this.button_monitor_Click);
            // 
            // button_Scan
            // 
            this.button_Scan.Font = new System.Drawing.Font("宋体", 12F);
            this.button_Scan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Scan.Location = new System.Drawing.Point(508, 27);
            this.button_Scan.Margin = new System.Windows.Forms.Padding(8);
            this.button_Scan.Name = "button_Scan";
            this.button_Scan.Padding = new System.Windows.Forms.Padding(3);
            this.button_Scan.Size = new System.Drawing.Size(144, 76);
            this.button_Scan.TabIndex = 99;
            this.button_Scan.Text = "扫描";
            this.button_Scan.UseVisualStyleBackColor = true;
            this.button_Scan.Click += new System.EventHandler(this.button_Scan_Click);
            // 
            // button_IPAutoImport
            // 
            this.button_IPAutoImport.Font = new System.Drawing.Font("宋体", 12F);
            this.button_IPAutoImport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_IPAutoImport.Location = new System.Drawing.Point(309, 27);
            this.button_IPAutoImport.Margin = new System.Windows.Forms.Padding(8);
            this.button_IPAutoImport.Name = "button_IPAutoImport";
            this.button_IPAutoImport.Padding = new System.Windows.Forms.Padding(3);
            this.button_IPAutoImport.Size = new System.Drawing.Size(200, 76);
            this.button_IPAutoImport.TabIndex = 98;
            this.button_IPAutoImport.Text = "自动导入";
            this.button_IPAutoImport.UseVisualStyleBackColor = true;
            this.button_IPAutoImport.Click += new System.EventHandler(this.button_IPAutoImport_Click);
            // 
            // button_IPDelete
            // 
            this.button_IPDelete.Font = new System.Drawing.Font("宋体", 12F);
            this.button_IPDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_IPDelete.Location = new System.Drawing.Point(253, 27);
            this.button_IPDelete.Margin = new System.Windows.Forms.Padding(8);
            this.button_IPDelete.Name = "button_IPDelete";
            this.button_IPDelete.Padding = new System.Windows.Forms.Padding(3);
            this.button_IPDelete.Size = new System.Drawing.Size(53, 76);
            this.button_IPDelete.TabIndex = 97;
            this.button_IPDelete.Text = "-";
            this.button_IPDelete.UseVisualStyleBackColor = true;
            this.button_IPDelete.Click += new System.EventHandler(this.button_IPDelete_Click);
            // 
            // button_IPAdd
            // 
            this.button_IPAdd.Font = new System.Drawing.Font("宋体", 12F);
            this.button_IPAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_IPAdd.Location = new System.Drawing.Point(203, 27);
            this.button_IPAdd.Margin = new System.Windows.Forms.Padding(8);
            this.button_IPAdd.Name = "button_IPAdd";
            this.button_IPAdd.Padding = new System.Windows.Forms.Padding(3);
            this.button_IPAdd.Size = new System.Drawing.Size(53, 76);
            this.button_IPAdd.TabIndex = 96;
            this.button_IPAdd.Text = "+";
            this.button_IPAdd.UseVisualStyleBackColor = true;
            this.button_IPAdd.Click += new System.EventHandler(this.button_IPAdd_Click);
            // 
            // checkBox_IPAll
            // 
            this.checkBox_IPAll.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox_IPAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_IPAll.Location = new System.Drawing.Point(24, 27);
            this.checkBox_IPAll.Name = "checkBox_IPAll";
            this.checkBox_IPAll.Padding = new System.Windows.Forms.Padding(3);
            this.checkBox_IPAll.Size = new System.Drawing.Size(181, 76);
            this.checkBox_IPAll.TabIndex = 95;
            this.checkBox_IPAll.Text = "IP范围:";
            this.checkBox_IPAll.UseVisualStyleBackColor = true;
            this.checkBox_IPAll.CheckedChanged += new System.EventHandler(this.checkBox_IPAll_CheckedChanged);
            // 
            // ButtonBindIP
            // 
            this.ButtonBindIP.Font = new System.Drawing.Font("宋体", 12F);
            this.ButtonBindIP.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonBindIP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ButtonBindIP.Location = new System.Drawing.Point(2531, 27);
            this.ButtonBindIP.Margin = new System.Windows.Forms.Padding(8);
            this.ButtonBindIP.Name = "ButtonBindIP";
            this.ButtonBindIP.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonBindIP.Size = new System.Drawing.Size(197, 76);
            this.ButtonBindIP.TabIndex = 134;
            this.ButtonBindIP.Text = "绑定IP";
            this.ButtonBindIP.UseVisualStyleBackColor = true;
            this.ButtonBindIP.Click += new System.EventHandler(this.button_BindIP_Click);
            // 
            // comboBox_MinerSuffix1
            // 
            this.comboBox_MinerSuffix1.FormattingEnabled = true;
            this.comboBox_MinerSuffix1.Location = new System.Drawing.Point(2253, 213);
            this.comboBox_MinerSuffix1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_MinerSuffix1.Name = "comboBox_MinerSuffix1";
            this.comboBox_MinerSuffix1.Size = new System.Drawing.Size(287, 45);
            this.comboBox_MinerSuffix1.TabIndex = 165;
            this.comboBox_MinerSuffix1.TextChanged += new System.EventHandler(this.comboBox_MinerSuffix1_TextChanged);
            // 
            // comboBox_MinerSuffix2
            // 
            this.comboBox_MinerSuffix2.FormattingEnabled = true;
            this.comboBox_MinerSuffix2.Location = new System.Drawing.Point(2253, 296);
            this.comboBox_MinerSuffix2.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_MinerSuffix2.Name = "comboBox_MinerSuffix2";
            this.comboBox_MinerSuffix2.Size = new System.Drawing.Size(287, 45);
            this.comboBox_MinerSuffix2.TabIndex = 166;
            this.comboBox_MinerSuffix2.TextChanged += new System.EventHandler(this.comboBox_MinerSuffix2_TextChanged);
            // 
            // comboBox_MinerSuffix3
            // 
            this.comboBox_MinerSuffix3.FormattingEnabled = true;
            this.comboBox_MinerSuffix3.Location = new System.Drawing.Point(2253, 368);
            this.comboBox_MinerSuffix3.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_MinerSuffix3.Name = "comboBox_MinerSuffix3";
            this.comboBox_MinerSuffix3.Size = new System.Drawing.Size(287, 45);
            this.comboBox_MinerSuffix3.TabIndex = 167;
            this.comboBox_MinerSuffix3.TextChanged += new System.EventHandler(this.comboBox_MinerSuffix3_TextChanged);
            // 
            // textBox_CustomSuffix1
            // 
            this.textBox_CustomSuffix1.Enabled = false;
            this.textBox_CustomSuffix1.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_CustomSuffix1.Location = new System.Drawing.Point(2557, 213);
            this.textBox_CustomSuffix1.Margin = new System.Windows.Forms.Padding(11);
            this.textBox_CustomSuffix1.Name = "textBox_CustomSuffix1";
            this.textBox_CustomSuffix1.Size = new System.Drawing.Size(200, 44);
            this.textBox_CustomSuffix1.TabIndex = 168;
            // 
            // textBox_CustomSuffix2
            // 
            this.textBox_CustomSuffix2.Enabled = false;
            this.textBox_CustomSuffix2.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_CustomSuffix2.Location = new System.Drawing.Point(2557, 293);
            this.textBox_CustomSuffix2.Margin = new System.Windows.Forms.Padding(11);
            this.textBox_CustomSuffix2.Name = "textBox_CustomSuffix2";
            this.textBox_CustomSuffix2.Size = new System.Drawing.Size(200, 44);
            this.textBox_CustomSuffix2.TabIndex = 169;
            // 
            // textBox_CustomSuffix3
            // 
            this.textBox_CustomSuffix3.Enabled = false;
            this.textBox_CustomSuffix3.Font = new System.Drawing.Font("宋体", 12F);
            this.textBox_CustomSuffix3.Location = new System.Drawing.Point(2557, 365);
            this.textBox_CustomSuffix3.Margin = new System.Windows.Forms.Padding(11);
            this.textBox_CustomSuffix3.Name = "textBox_CustomSuffix3";
            this.textBox_CustomSuffix3.Size = new System.Drawing.Size(200, 44);
            this.textBox_CustomSuffix3.TabIndex = 170;
            // 
            // checkedListBox_IPRange
            // 
            this.checkedListBox_IPRange.Font = new System.Drawing.Font("宋体", 12F);
            this.checkedListBox_IPRange.FormattingEnabled = true;
            this.checkedListBox_IPRange.Location = new System.Drawing.Point(20, 117);
            this.checkedListBox_IPRange.Margin = new System.Windows.Forms.Padding(8);
            this.checkedListBox_IPRange.Name = "checkedListBox_IPRange";
            this.checkedListBox_IPRange.ScrollAlwaysVisible = true;
            this.checkedListBox_IPRange.Size = new System.Drawing.Size(620, 250);
            this.checkedListBox_IPRange.TabIndex = 19;
            this.checkedListBox_IPRange.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BigCheckedListBox_MouseClick);
            this.checkedListBox_IPRange.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.BigCheckedListBox_MouseDoubleClick);
            // 
            // LTCTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            //set dowm to open auto slide 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1919, 1249);
            this.Controls.Add(this.textBox_CustomSuffix3);
            this.Controls.Add(this.checkBox_workingMode);
            this.Controls.Add(this.textBox_CustomSuffix2);
            this.Controls.Add(this.textBox_CustomSuffix1);
            this.Controls.Add(this.comboBox_MinerSuffix3);
            this.Controls.Add(this.comboBox_MinerSuffix2);
            this.Controls.Add(this.comboBox_MinerSuffix1);
            this.Controls.Add(this.checkedListBox_IPRange);
            this.Controls.Add(this.button_cancelScan);
            this.Controls.Add(this.textBoxConfigFail);
            this.Controls.Add(this.labelConfigFail);
            this.Controls.Add(this.textBoxConfigSuccess);
            this.Controls.Add(this.labelConfigSuccess);
            this.Controls.Add(this.textBoxFanExcept);
            this.Controls.Add(this.labelFanExcept);
            this.Controls.Add(this.labelHashExcept);
            this.Controls.Add(this.textBoxHashExcept);
            this.Controls.Add(this.textBoxTempExcept);
            this.Controls.Add(this.labelTempExcept);
            this.Controls.Add(this.textBoxNormalCount);
            this.Controls.Add(this.labelNormalCount);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelUpgradeSuccess);
            this.Controls.Add(this.labelUpgradeFailed);
            this.Controls.Add(this.textBox_UpgradeFailed);
            this.Controls.Add(this.textBox_UpgradeSuccess);
            this.Controls.Add(this.textBoxAbnormalCount);
            this.Controls.Add(this.labelAbnormalCount);
            this.Controls.Add(this.labelAveRate);
            this.Controls.Add(this.labelTotalRate);
            this.Controls.Add(this.textBox_AverageHashRate);
            this.Controls.Add(this.textBox_TotalHashRate);
            this.Controls.Add(this.comboBox_minerurl3);
            this.Controls.Add(this.comboBox_minerurl2);
            this.Controls.Add(this.comboBox_minerurl1);
            this.Controls.Add(this.textBox_NTP);
            this.Controls.Add(this.checkBox_NTP);
            this.Controls.Add(this.button_languageSelect);
            this.Controls.Add(this.ButtonBindIP);
            this.Controls.Add(this.button_remoteCtrl);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox_successOnly);
            this.Controls.Add(this.textBox_minerPasswd3);
            this.Controls.Add(this.textBox_minerUser3);
            this.Controls.Add(this.checkBox_miner3);
            this.Controls.Add(this.textBox_minerPasswd2);
            this.Controls.Add(this.textBox_minerUser2);
            this.Controls.Add(this.checkBox_miner2);
            this.Controls.Add(this.textBox_minerPasswd1);
            this.Controls.Add(this.textBox_minerUser1);
            this.Controls.Add(this.checkBox_miner1);
            this.Controls.Add(this.label_scanProgress);
            this.Controls.Add(this.progressBar_scan);
            this.Controls.Add(this.dataGridView_minerStates);
            this.Controls.Add(this.button_settings);
            this.Controls.Add(this.button_export);
            this.Controls.Add(this.button_FWUpgrade);
            this.Controls.Add(this.button_rebootSelected);
            this.Controls.Add(this.button_rebootAll);
            this.Controls.Add(this.button_configSelected);
            this.Controls.Add(this.button_configAll);
            this.Controls.Add(this.button_monitor);
            this.Controls.Add(this.button_Scan);
            this.Controls.Add(this.button_IPAutoImport);
            this.Controls.Add(this.button_IPDelete);
            this.Controls.Add(this.button_IPAdd);
            this.Controls.Add(this.checkBox_IPAll);
            this.Font = new System.Drawing.Font("宋体", 14F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LTCTool";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Tag = "";
            this.Text = "BrinoNor 1.0.1.2 (20260302)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LTCTool_FormClosed);
            this.Load += new System.EventHandler(this.LTCTool_Load);
            this.MouseHover += new System.EventHandler(this.LTCTool_MouseHover);
            this.Resize += new System.EventHandler(this.LTCTool_Resize);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_minerStates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button button_cancelScan;
        private System.Windows.Forms.TextBox textBoxConfigFail;
        private System.Windows.Forms.Label labelConfigFail;
        private System.Windows.Forms.TextBox textBoxConfigSuccess;
        private System.Windows.Forms.Label labelConfigSuccess;
        private System.Windows.Forms.TextBox textBoxFanExcept;
        private System.Windows.Forms.Label labelFanExcept;
        private System.Windows.Forms.Label labelHashExcept;
        private System.Windows.Forms.RadioButton radioButton_high;
        /// <summary>
        /// Its checked state enables groupBox1, and Configure sends a work mode only while it is
        /// checked.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_workingMode;
        private System.Windows.Forms.TextBox textBoxHashExcept;
        private System.Windows.Forms.TextBox textBoxTempExcept;
        private System.Windows.Forms.Label labelTempExcept;
        private System.Windows.Forms.TextBox textBoxNormalCount;
        private System.Windows.Forms.Label labelNormalCount;
        private System.Windows.Forms.RadioButton radioButton_sleep;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_low2;
        private System.Windows.Forms.RadioButton radioButton_low1;
        private System.Windows.Forms.RadioButton radioButton_normal;
        private System.Windows.Forms.Label labelUpgradeSuccess;
        private System.Windows.Forms.Label labelUpgradeFailed;
        private System.Windows.Forms.TextBox textBox_UpgradeFailed;
        private System.Windows.Forms.TextBox textBox_UpgradeSuccess;
        private System.Windows.Forms.TextBox textBoxAbnormalCount;
        private System.Windows.Forms.Label labelAbnormalCount;
        private System.Windows.Forms.Label labelAveRate;
        private System.Windows.Forms.Label labelTotalRate;
        private System.Windows.Forms.TextBox textBox_AverageHashRate;
        private System.Windows.Forms.TextBox textBox_TotalHashRate;
        private System.Windows.Forms.ComboBox comboBox_minerurl3;
        private System.Windows.Forms.ComboBox comboBox_minerurl2;
        private System.Windows.Forms.ComboBox comboBox_minerurl1;
        private System.Windows.Forms.TextBox textBox_NTP;
        private System.Windows.Forms.CheckBox checkBox_NTP;
        private System.Windows.Forms.Button button_languageSelect;
        private System.Windows.Forms.Button button_remoteCtrl;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_successOnly;
        private System.Windows.Forms.TextBox textBox_minerPasswd3;
        private System.Windows.Forms.TextBox textBox_minerUser3;
        private System.Windows.Forms.CheckBox checkBox_miner3;
        private System.Windows.Forms.TextBox textBox_minerPasswd2;
        private System.Windows.Forms.TextBox textBox_minerUser2;
        private System.Windows.Forms.CheckBox checkBox_miner2;
        private System.Windows.Forms.TextBox textBox_minerPasswd1;
        private System.Windows.Forms.TextBox textBox_minerUser1;
        private System.Windows.Forms.CheckBox checkBox_miner1;
        private System.Windows.Forms.Label label_scanProgress;
        private System.Windows.Forms.ProgressBar progressBar_scan;
        private System.Windows.Forms.DataGridView dataGridView_minerStates;
        private System.Windows.Forms.Button button_settings;
        private System.Windows.Forms.Button button_export;
        private System.Windows.Forms.Button button_FWUpgrade;
        private System.Windows.Forms.Button button_rebootSelected;
        private System.Windows.Forms.Button button_rebootAll;
        private System.Windows.Forms.Button button_configSelected;
        private System.Windows.Forms.Button button_configAll;
        private System.Windows.Forms.Button button_monitor;
        private System.Windows.Forms.Button button_Scan;
        private System.Windows.Forms.Button button_IPAutoImport;
        private System.Windows.Forms.Button button_IPDelete;
        private System.Windows.Forms.Button button_IPAdd;
        private System.Windows.Forms.CheckBox checkBox_IPAll;
        private System.Windows.Forms.Button ButtonBindIP;
        /// <summary>
        /// Items are "IP" at index 0 and the custom entry at index 1; that index is what
        /// Pool.Suffix stores and what Worker switches on.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_MinerSuffix1;
        private System.Windows.Forms.ComboBox comboBox_MinerSuffix2;
        private System.Windows.Forms.ComboBox comboBox_MinerSuffix3;
        private System.Windows.Forms.TextBox textBox_CustomSuffix1;
        private System.Windows.Forms.TextBox textBox_CustomSuffix2;
        private System.Windows.Forms.TextBox textBox_CustomSuffix3;
        /// <summary>
        /// Each item is a range string; only checked items are expanded and scanned by StartScan.
        /// </summary>
        private LTCTool2.BigCheckedListBox checkedListBox_IPRange;

        private static readonly ILog log = LogManager.GetLogger(typeof(LTCTool));
        /// <summary>
        /// Same order as modeButtons, because SelectedMode and LTCTool_Load convert between a
        /// checked button and this string by position; the string is what Configure sends as
        /// work-mode.
        /// </summary>
        private static readonly string[] modes = { "sleep", "low1", "low2", "normal", "high" };
        /// <summary>
        /// Maps each Chinese UI text to its English form; T reads it forward, and Translate also
        /// searches it by value to go back. Keys must match control and column texts character for
        /// character; a text without an entry stays as it is in both languages.
        /// </summary>
        private static readonly Dictionary<string, string> English = new Dictionary<string, string>
        {
            ["取消扫描"] = "Cancel", ["配置失败:"] = "Config failed:", ["配置成功:"] = "Config OK:",
            ["风扇异常:"] = "Fan fault:", ["算力异常:"] = "Hash fault:", ["温度异常:"] = "Temp fault:",
            ["状态正常:"] = "Normal:", ["状态异常:"] = "Abnormal:", ["升级成功:"] = "Upgrade OK:", ["升级失败:"] = "Upg. failed:",
            ["平均算力:"] = "Average:", ["总算力:"] = "Total:", ["工作模式"] = "Mode", ["睡眠"] = "Sleep",
            ["节能1"] = "Low 1", ["节能2"] = "Low 2", ["正常"] = "Normal", ["超频"] = "High", ["语言"] = "Lang.",
            ["远程控制"] = "Remote", ["矿机名后缀:"] = "Suffix:", ["密码:"] = "Password:", ["子账户名:"] = "Worker:",
            ["只显示成功矿机"] = "Online only", ["矿池1："] = "Pool 1:", ["矿池2："] = "Pool 2:", ["矿池3："] = "Pool 3:",
            ["设置"] = "Settings", ["导出"] = "Export", ["固件升级"] = "Upgrade", ["重启选中"] = "Reboot ✓",
            ["重启全部"] = "RebootAll", ["配置选中"] = "Config sel", ["配置全部"] = "Config all", ["监控"] = "Monitor",
            ["停止监控"] = "Stop", ["扫描"] = "Scan", ["自动导入"] = "Import", ["IP范围:"] = "Ranges:",
            ["绑定IP"] = "Bind IP", ["自定义"] = "Custom", ["选择"] = "Select", ["状态"] = "Status", ["类型"] = "Type",
            ["5秒算力(MH/s)"] = "MHS 5s", ["平均算力(MH/s)"] = "MHS av", ["最高温度(°C)"] = "Max temp (°C)",
            ["风扇转速(RPM)"] = "Fans (RPM)", ["运行时间"] = "Uptime", ["固件版本"] = "Firmware", ["矿池1"] = "Pool 1",
            ["矿工1"] = "Worker 1", ["矿池2"] = "Pool 2", ["矿工2"] = "Worker 2", ["矿池3"] = "Pool 3", ["矿工3"] = "Worker 3",
            ["操作结果"] = "Result", ["异常"] = "Fault", ["失败"] = "Failed", ["确定"] = "OK",
            ["已扫描 {0}/{1}，发现 {2}"] = "scanned {0}/{1}, found {2}", ["请输入IP范围"] = "Enter an IP range",
            ["IP范围格式错误"] = "Invalid IP range", ["请先选择矿机"] = "Select miners first", ["没有在线矿机"] = "No online miners",
            ["请至少启用一个矿池"] = "Enable at least one pool", ["已启用的矿池需要地址和子账户名"] = "An enabled pool needs a URL and a worker",
            ["请输入命令"] = "Enter a command", ["配置成功"] = "Configured", ["重启成功"] = "Rebooted", ["升级成功"] = "Upgraded",
            ["绑定成功"] = "Bound",
            ["IP范围格式: 192.168.1.1-192.168.1.254、192.168.1.1-254 或 192.168.1.1；双击矿机行打开其网页"] =
                "IP range: 192.168.1.1-192.168.1.254, 192.168.1.1-254 or 192.168.1.1; double-click a miner to open its page",
        };

        /// <summary>
        /// Created once with the form and replaced whole by the settings dialog; event handlers
        /// write pool fields into whichever object the field holds at that moment.
        /// </summary>
        private Settings settings = Settings.Load();
        /// <summary>
        /// The last scan's results, offline addresses included; ScanDone replaces it and the bulk
        /// actions pick rows from it.
        /// </summary>
        private List<MinerInfo> miners = new List<MinerInfo>();
        /// <summary>
        /// The grid's data source, holding the filtered and sorted view of miners, so a grid row
        /// index is an index into this list.
        /// </summary>
        private readonly BindingList<MinerInfo> shown = new BindingList<MinerInfo>();
        /// <summary>
        /// A MinerInfo property name taken from a column's DataPropertyName; null keeps scan order.
        /// </summary>
        private string sortColumn;
        private bool sortDescending;
        /// <summary>
        /// Non-null exactly while a scan runs; StartScan returns early when it is set.
        /// </summary>
        private CancellationTokenSource scanCancel;
        /// <summary>
        /// Written from scan worker threads with Interlocked and read on the UI thread by
        /// ShowProgress.
        /// </summary>
        private int scanned, scanTotal, found;
        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread, where StartScan may touch
        /// controls.
        /// </summary>
        private readonly System.Windows.Forms.Timer monitorTimer = new System.Windows.Forms.Timer();
        private readonly ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Index i of each of these arrays is pool i, matching settings.Pools[i]; the mode buttons
        /// follow the order of modes.
        /// </summary>
        private readonly RadioButton[] modeButtons;
        private readonly CheckBox[] poolChecks;
        private readonly ComboBox[] poolUrls, suffixes;
        private readonly TextBox[] poolUsers, poolPasswords, customSuffixes;

        public LTCTool()
        {
            // Must run first: the arrays below hold the controls that this call creates.
            InitializeComponent();
            modeButtons = new[] { radioButton_sleep, radioButton_low1, radioButton_low2, radioButton_normal, radioButton_high };
            poolChecks = new[] { checkBox_miner1, checkBox_miner2, checkBox_miner3 };
            poolUrls = new[] { comboBox_minerurl1, comboBox_minerurl2, comboBox_minerurl3 };
            suffixes = new[] { comboBox_MinerSuffix1, comboBox_MinerSuffix2, comboBox_MinerSuffix3 };
            poolUsers = new[] { textBox_minerUser1, textBox_minerUser2, textBox_minerUser3 };
            poolPasswords = new[] { textBox_minerPasswd1, textBox_minerPasswd2, textBox_minerPasswd3 };
            customSuffixes = new[] { textBox_CustomSuffix1, textBox_CustomSuffix2, textBox_CustomSuffix3 };
            // Each tick starts a scan; a tick that arrives while a scan is still running is
            // dropped by StartScan's guard.
            monitorTimer.Tick += (s, e) => StartScan();
        }

        /// <summary>
        /// Returns the English text only in English mode and only when the key exists; otherwise
        /// returns the argument unchanged, so the Scan button's Chinese text gives "Scan" in
        /// English mode and itself in Chinese mode.
        /// </summary>
        private string T(string chinese) => settings.English && English.TryGetValue(chinese, out var english) ? english : chinese;

        // Turns a text of the window into the language now chosen.
        private string Translate(string text) => settings.English ? T(text) : English.FirstOrDefault(p => p.Value == text).Key ?? text;

        /// <summary>
        /// Copies saved settings into the controls, then sets up the grid and language. Setting a
        /// control's text fires its handler, which writes the same value back into settings.Pools.
        /// </summary>
        private void LTCTool_Load(object sender, EventArgs e)
        {
            // Restores each saved range with its checked state.
            foreach (var range in settings.IPRanges) checkedListBox_IPRange.Items.Add(range.Range, range.Checked);
            // settings.Pools may hold at most three entries, because each control array has three.
            for (int i = 0; i < settings.Pools.Length; i++)
            {
                var pool = settings.Pools[i];
                // Every URL box gets the same shared history list.
                poolUrls[i].Items.AddRange(settings.UrlHistory.ToArray());
                // Index 0 is the IP suffix and index 1 the custom one, matching Pool.Suffix.
                suffixes[i].Items.AddRange(new object[] { "IP", "自定义" });
                poolUrls[i].Text = pool.Url;
                poolUsers[i].Text = pool.User;
                poolPasswords[i].Text = pool.Password;
                // Set before SelectedIndex, so the custom text is already in place when
                // SuffixChanged runs.
                customSuffixes[i].Text = pool.CustomSuffix;
                // Pool.Suffix must be -1, 0 or 1 here; any other index makes SelectedIndex throw.
                suffixes[i].SelectedIndex = pool.Suffix;
                poolChecks[i].Checked = pool.Enabled;
                // Called directly because CheckedChanged does not fire when the saved value equals
                // the default unchecked state.
                EnablePool(i);
            }
            textBox_NTP.Text = settings.NtpServer;
            checkBox_NTP.Checked = settings.NtpEnabled;
            // Called by hand for the same reason, so the NTP box matches the checkbox even when
            // nothing changed.
            checkBox_NTP_checkChange(null, null);
            checkBox_workingMode.Checked = settings.WorkModeEnabled;
            WorkMode_checkChange(null, null);
            // settings.WorkMode must be one of modes; IndexOf returns -1 otherwise, and indexing
            // with -1 throws.
            modeButtons[Array.IndexOf(modes, settings.WorkMode)].Checked = true;
            dataGridView_minerStates.ReadOnly = true;
            // Binding here lets the grid build its columns from MinerInfo and follow changes to
            // shown.
            dataGridView_minerStates.DataSource = shown;
            // The controls start with Chinese texts, so translation is needed only for English.
            if (settings.English) ApplyLanguage();
            // Sizes the grid to the window once before the first resize event.
            LTCTool_Resize(null, null);
        }

        /// <summary>
        /// Stops further scans first, then copies into settings the values that no handler tracks
        /// (ranges, custom suffixes, NTP, mode) and saves. Pool URL, user, password, enable flag
        /// and suffix are already up to date from their handlers.
        /// </summary>
        private void LTCTool_FormClosed(object sender, FormClosedEventArgs e)
        {
            monitorTimer.Stop();
            scanCancel?.Cancel();
            // Pairs each range text with its checked state by list index.
            settings.IPRanges = checkedListBox_IPRange.Items.Cast<string>()
                .Select((range, i) => new Settings.IPRange { Range = range, Checked = checkedListBox_IPRange.GetItemChecked(i) }).ToList();
            for (int i = 0; i < settings.Pools.Length; i++) settings.Pools[i].CustomSuffix = customSuffixes[i].Text;
            settings.NtpEnabled = checkBox_NTP.Checked;
            settings.NtpServer = textBox_NTP.Text;
            settings.WorkModeEnabled = checkBox_workingMode.Checked;
            settings.WorkMode = SelectedMode();
            settings.Save();
        }

        /// <summary>
        /// Keeps the grid's left margin on both sides and as the bottom margin.
        /// </summary>
        private void LTCTool_Resize(object sender, EventArgs e)
        {
            var grid = dataGridView_minerStates;
            // Example: a client area of 1919x1249 with the grid at (29, 715) gives 1861x505;
            // Math.Max keeps both sizes at zero or more when the window shrinks.
            grid.Size = new Size(Math.Max(0, ClientSize.Width - 2 * grid.Left), Math.Max(0, ClientSize.Height - grid.Top - grid.Left));
        }

        private void LTCTool_MouseHover(object sender, EventArgs e)
        {
            // Shows the range syntax help at the cursor for five seconds.
            toolTip.Show(T("IP范围格式: 192.168.1.1-192.168.1.254、192.168.1.1-254 或 192.168.1.1；双击矿机行打开其网页"), this, PointToClient(Cursor.Position), 5000);
        }

        private void buttonLanguageSelectClick(object sender, EventArgs e)
        {
            // The flag is flipped before ApplyLanguage because Translate reads it to choose the
            // direction.
            settings.English = !settings.English;
            ApplyLanguage();
            settings.Save();
        }

        /// <summary>
        /// Converts texts toward the language now chosen. Translate leaves a text alone when it is
        /// already in that language, so calling this twice does no harm.
        /// </summary>
        private void ApplyLanguage()
        {
            // Only buttons, check boxes, radio buttons and labels, both on the form and inside
            // groupBox1; text boxes keep user data and are skipped.
            foreach (var control in Controls.Cast<Control>().Concat(groupBox1.Controls.Cast<Control>()).Where(c => c is ButtonBase || c is Label))
                control.Text = Translate(control.Text);
            foreach (DataGridViewColumn column in dataGridView_minerStates.Columns) column.HeaderText = Translate(column.HeaderText);
            foreach (var combo in suffixes)
            {
                // The index is saved and set again after item 1 is replaced, so the chosen suffix
                // stays selected; resetting it fires SuffixChanged, which then finds the new item
                // text at index 1.
                int index = combo.SelectedIndex;
                combo.Items[1] = T("自定义");
                combo.SelectedIndex = index;
            }
            // Statuses were set with T at scan time, so they are converted too; Result texts keep
            // the language they were written in.
            foreach (var miner in miners) miner.Status = Translate(miner.Status);
            dataGridView_minerStates.Refresh();
            // Re-formats the progress label in the new language.
            ShowProgress();
        }

        /// <summary>
        /// Shows body above an OK button in a modal window of width 600 and body height plus button
        /// height. Returns true only when OK is clicked or Enter is pressed; closing the window
        /// returns false.
        /// </summary>
        private bool ShowDialog(string title, Control body)
        {
            var ok = new Button { Text = T("确定"), Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            using (var dialog = new Form { Text = title, ClientSize = new Size(600, body.Height + ok.Height), StartPosition = FormStartPosition.CenterParent })
            {
                dialog.Controls.Add(body);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                return dialog.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns the trimmed text on OK, which may be empty, or null when the dialog is closed.
        /// </summary>
        private string Prompt(string title, string text)
        {
            var box = new TextBox { Text = text, Dock = DockStyle.Top };
            return ShowDialog(title, box) ? box.Text.Trim() : null;
        }

        /// <summary>
        /// Edits a clone, so closing the dialog without OK discards every change. On OK the clone
        /// becomes settings and is saved.
        /// </summary>
        private void button_settings_Click(object sender, EventArgs e)
        {
            var copy = settings.Clone();
            if (!ShowDialog(T("设置"), new PropertyGrid { SelectedObject = copy, Dock = DockStyle.Fill, Height = 400 })) return;
            settings = copy;
            settings.Save();
            log.Info("settings saved");
        }

        // The addresses of a range: a.b.c.d-a.b.c.e, a.b.c.d-e or a.b.c.d; null when it is none of these.
        public static List<string> ParseIPRange(string range)
        {
            // A range with more than one '-' is rejected below.
            var parts = range.Trim().Split('-');
            var start = IPv4(parts[0]);
            var end = parts.Length == 1 ? start : IPv4(parts[1].Contains(".") ? parts[1] : parts[0].Substring(0, parts[0].LastIndexOf('.') + 1) + parts[1]);
            if (parts.Length > 2 || start == null || end == null || end < start) return null;
            return Enumerable.Range(0, (int)(end - start + 1)).Select(i => (uint)(start + i))
                .Select(n => $"{n >> 24}.{n >> 16 & 255}.{n >> 8 & 255}.{n & 255}").ToList();
        }

        /// <summary>
        /// Returns the address as one big-endian number, or null unless it has exactly four parts
        /// of one to three digits, each at most 255.
        /// </summary>
        private static uint? IPv4(string text)
        {
            var octets = text.Split('.');
            if (octets.Length != 4 || octets.Any(o => !Regex.IsMatch(o, @"^\d{1,3}$") || int.Parse(o) > 255)) return null;
            return octets.Aggregate(0u, (n, o) => n << 8 | uint.Parse(o));
        }

        private bool CheckRange(string range)
        {
            // Shows a message naming the bad range and returns false when it does not parse.
            if (ParseIPRange(range) != null) return true;
            MessageBox.Show(this, T("IP范围格式错误") + ": " + range);
            return false;
        }

        private void button_IPAdd_Click(object sender, EventArgs e)
        {
            var range = Prompt(T("请输入IP范围"), "");
            // A new range is added checked, so the next scan includes it.
            if (range != null && CheckRange(range)) checkedListBox_IPRange.SetItemChecked(checkedListBox_IPRange.Items.Add(range), true);
        }

        private void button_IPDelete_Click(object sender, EventArgs e)
        {
            // Removes the checked ranges, walking backwards so each removal does not shift indices
            // still to be visited.
            for (int i = checkedListBox_IPRange.Items.Count - 1; i >= 0; i--)
                if (checkedListBox_IPRange.GetItemChecked(i)) checkedListBox_IPRange.Items.RemoveAt(i);
        }

        private void BigCheckedListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // IndexFromPoint gives -1 for a click below the last item, which is ignored.
            int i = checkedListBox_IPRange.IndexFromPoint(e.Location);
            if (i < 0) return;
            var range = Prompt(T("请输入IP范围"), (string)checkedListBox_IPRange.Items[i]);
            if (range == null || !CheckRange(range)) return;
            // The check state is read before the item is replaced and set again after, so editing
            // a range keeps it.
            bool check = checkedListBox_IPRange.GetItemChecked(i);
            checkedListBox_IPRange.Items[i] = range;
            checkedListBox_IPRange.SetItemChecked(i, check);
        }

        private void BigCheckedListBox_MouseClick(object sender, MouseEventArgs e)
        {
            int i = checkedListBox_IPRange.IndexFromPoint(e.Location);
            // Toggles the item under the pointer.
            if (i >= 0) checkedListBox_IPRange.SetItemChecked(i, !checkedListBox_IPRange.GetItemChecked(i));
        }

        private void checkBox_IPAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every range to the state of the all checkbox.
            for (int i = 0; i < checkedListBox_IPRange.Items.Count; i++) checkedListBox_IPRange.SetItemChecked(i, checkBox_IPAll.Checked);
        }

        // Adds the /24 of each local IPv4 address, unchecked: these are real networks, scanned only when the user checks them.
        private void button_IPAutoImport_Click(object sender, EventArgs e)
        {
            // Only interfaces that are up and not loopback; IPv6 addresses fail the IPv4 test and
            // are skipped.
            foreach (var nic in NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback))
                foreach (var address in nic.GetIPProperties().UnicastAddresses.Select(a => a.Address.ToString()).Where(a => IPv4(a) != null && !a.StartsWith("127.")))
                {
                    var prefix = address.Substring(0, address.LastIndexOf('.') + 1);
                    var range = prefix + "1-" + prefix + "254";
                    // Contains matches exact text only, so the same network written in the short
                    // form is added again.
                    if (!checkedListBox_IPRange.Items.Contains(range)) checkedListBox_IPRange.Items.Add(range, false);
                }
        }

        private void button_Scan_Click(object sender, EventArgs e) => StartScan();

        /// <summary>
        /// Cancelling the token stops Parallel.For from starting new queries. The
        /// OperationCanceledException is caught, and the results gathered so far are still shown.
        /// </summary>
        private void button_cancelScan_Click(object sender, EventArgs e) => scanCancel?.Cancel();

        private void StartScan()
        {
            // One scan at a time; a click or timer tick during a scan does nothing.
            if (scanCancel != null) return;
            // Overlapping checked ranges are merged by Distinct, so each address is queried once.
            var ips = checkedListBox_IPRange.CheckedItems.Cast<string>().SelectMany(ParseIPRange).Distinct().ToList();
            // Results are stored by address position, so the final list keeps range order whatever
            // order queries finish in. Slots never reached after a cancel stay null.
            var results = new MinerInfo[ips.Count];
            scanCancel = new CancellationTokenSource();
            // ScanThreads caps the number of queries at once; the token lets the cancel button
            // stop the loop.
            var options = new ParallelOptions { MaxDegreeOfParallelism = settings.ScanThreads, CancellationToken = scanCancel.Token };
            // Raises the thread pool minimum so that this many blocking queries can start together
            // instead of waiting for the pool to add threads slowly.
            ThreadPool.SetMinThreads(settings.ScanThreads, settings.ScanThreads);
            // Counters are reset before ShowProgress, so the label starts at 0 of the new total.
            scanned = found = 0;
            scanTotal = ips.Count;
            ShowProgress();
            button_Scan.Enabled = false;
            // Runs the blocking Parallel.For off the UI thread so the window stays responsive.
            Task.Run(() =>
            {
                try
                {
                    Parallel.For(0, ips.Count, options, i =>
                    {
                        var miner = results[i] = Miner.Query(ips[i], settings.Timeout);
                        log.Info("scan " + ips[i] + ": " + (miner.Online ? miner.Type + " " + miner.HashRate5s + " MH/s" : "failed, " + miner.Result));
                        // Interlocked because many query threads update the shared counters at
                        // once.
                        if (miner.Online) Interlocked.Increment(ref found);
                        Interlocked.Increment(ref scanned);
                        // Posts a progress update without waiting; a queued call shows the
                        // counters current when it runs.
                        BeginInvoke(new Action(ShowProgress));
                    });
                }
                catch (OperationCanceledException) { }
                // Runs after both a full and a cancelled scan and hands the non-null results to
                // the UI thread.
                BeginInvoke(new Action(() => ScanDone(results.Where(m => m != null).ToList())));
            });
        }

        private void ShowProgress()
        {
            // Maximum is set before Value so the value stays in range; with no addresses both are
            // zero and the label is blank.
            progressBar_scan.Maximum = scanTotal;
            progressBar_scan.Value = scanned;
            // Example in English: "scanned 120/254, found 37".
            label_scanProgress.Text = scanTotal == 0 ? "" : string.Format(T("已扫描 {0}/{1}，发现 {2}"), scanned, scanTotal, found);
        }

        private void ScanDone(List<MinerInfo> results)
        {
            // Cleared first so the next scan, such as the monitor's next tick, can start.
            scanCancel = null;
            button_Scan.Enabled = true;
            miners = results;
            int normal = 0, hot = 0, slow = 0, fan = 0;
            foreach (var miner in miners)
            {
                // A miner is faulty when its maximum temperature is above TempLimit, its 5-second
                // rate is below MinHashRate, or its slowest fan is below MinFanSpeed.
                bool isHot = miner.MaxTemp > settings.TempLimit, isSlow = miner.HashRate5s < settings.MinHashRate, isFan = miner.MinFan < settings.MinFanSpeed;
                // Offline rows get the failed status, online rows abnormal or normal, in the
                // language now chosen.
                miner.Status = T(!miner.Online ? "失败" : isHot || isSlow || isFan ? "异常" : "正常");
                // Offline miners count in no box.
                if (!miner.Online) continue;
                if (isHot) hot++;
                if (isSlow) slow++;
                if (isFan) fan++;
                // A miner can add to several fault boxes but counts once as abnormal: a hot and
                // slow miner adds 1 to temperature, 1 to hash rate and 1 to abnormal.
                if (!isHot && !isSlow && !isFan) normal++;
            }
            var online = miners.Where(m => m.Online).ToList();
            textBoxNormalCount.Text = normal.ToString();
            // Abnormal is online minus normal, so each online miner is in exactly one of the two.
            textBoxAbnormalCount.Text = (online.Count - normal).ToString();
            textBoxTempExcept.Text = hot.ToString();
            textBoxHashExcept.Text = slow.ToString();
            textBoxFanExcept.Text = fan.ToString();
            // Total and average use the 5-second rate of online miners only, shown with up to two
            // decimals.
            textBox_TotalHashRate.Text = online.Sum(m => m.HashRate5s).ToString("0.##");
            // Average throws on an empty list, so zero online miners show 0.
            textBox_AverageHashRate.Text = (online.Count == 0 ? 0 : online.Average(m => m.HashRate5s)).ToString("0.##");
            ShowMiners();
        }

        // Fills the grid with the rows that the filter shows, in the order chosen by a column header.
        private void ShowMiners()
        {
            // Offline rows are hidden while the success-only box is checked.
            var rows = miners.Where(m => m.Online || !checkBox_successOnly.Checked);
            // A column name that is not a MinerInfo property gives null and leaves scan order.
            var property = sortColumn == null ? null : typeof(MinerInfo).GetProperty(sortColumn);
            // Values are compared as objects, so the property's values must be comparable with
            // each other.
            if (property != null) rows = sortDescending ? rows.OrderByDescending(m => property.GetValue(m)) : rows.OrderBy(m => property.GetValue(m));
            // Change events are off while refilling so the grid rebuilds once, on ResetBindings,
            // not on every Add.
            shown.RaiseListChangedEvents = false;
            shown.Clear();
            foreach (var miner in rows) shown.Add(miner);
            shown.RaiseListChangedEvents = true;
            shown.ResetBindings();
        }

        private void checkBox_successOnly_CheckedChanged(object sender, EventArgs e) => ShowMiners();

        private void dataGridView_minerStates_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have a row index of -1. Only a click in the Selected column toggles a
            // row; other cells do nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dataGridView_minerStates.Columns[e.ColumnIndex].DataPropertyName != "Selected") return;
            // Grid row i is shown[i] because the grid is bound to shown.
            shown[e.RowIndex].Selected = !shown[e.RowIndex].Selected;
            dataGridView_minerStates.InvalidateRow(e.RowIndex);
        }

        private void dataGridView_minerStates_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var column = dataGridView_minerStates.Columns[e.ColumnIndex].DataPropertyName;
            if (column == "Selected")
            {
                // Selects every shown row if any is unselected, otherwise clears them all; rows
                // hidden by the filter keep their state.
                bool select = shown.Any(m => !m.Selected);
                foreach (var miner in shown) miner.Selected = select;
                dataGridView_minerStates.Invalidate();
                return;
            }
            // Clicking the same column again flips the direction, and a new column starts
            // ascending: Type gives ascending, Type again descending, a third time ascending.
            sortDescending = column == sortColumn && !sortDescending;
            sortColumn = column;
            ShowMiners();
        }

        private void dataGridView_minerStates_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the miner's web page with the default browser; header double-clicks have row
            // -1 and are ignored.
            if (e.RowIndex >= 0) Process.Start("http://" + shown[e.RowIndex].IP + "/");
        }

        private void button_monitor_Click(object sender, EventArgs e)
        {
            // The setting is in seconds and Interval in milliseconds; it is read on each click, so
            // a changed setting applies the next time monitoring starts.
            monitorTimer.Interval = settings.MonitorInterval * 1000;
            monitorTimer.Enabled = !monitorTimer.Enabled;
            button_monitor.Text = T(monitorTimer.Enabled ? "停止监控" : "监控");
            // Scans at once instead of waiting one interval.
            if (monitorTimer.Enabled) StartScan();
        }

        private void button_export_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV|*.csv", FileName = "miners.csv" })
            {
                // Writes only shown, the filtered and sorted view, with invariant culture so
                // decimals always use a point.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                using (var writer = new StreamWriter(dialog.FileName))
                using (var csv = new CsvWriter(writer, CultureInfo.InvariantCulture))
                    csv.WriteRecords(shown);
                log.Info("export " + shown.Count + " rows to " + dialog.FileName);
            }
        }

        private void PoolChecked(int i)
        {
            // Stores the flag that Configure filters on, then updates which pool controls are
            // enabled.
            settings.Pools[i].Enabled = poolChecks[i].Checked;
            EnablePool(i);
        }

        private void SuffixChanged(int i)
        {
            // A typed text that matches no item gives -1, which Worker treats as the plain user
            // name with no suffix.
            settings.Pools[i].Suffix = suffixes[i].Items.IndexOf(suffixes[i].Text);
            EnablePool(i);
        }

        private void EnablePool(int i)
        {
            // All fields of a pool follow its checkbox.
            poolUrls[i].Enabled = poolUsers[i].Enabled = poolPasswords[i].Enabled = suffixes[i].Enabled = poolChecks[i].Checked;
            // The custom suffix box opens only for an enabled pool whose suffix is the custom
            // entry at index 1.
            customSuffixes[i].Enabled = poolChecks[i].Checked && settings.Pools[i].Suffix == 1;
        }

        private void checkBox_miner1_CheckedChanged(object sender, EventArgs e) => PoolChecked(0);
        private void checkBox_miner2_CheckedChanged(object sender, EventArgs e) => PoolChecked(1);
        private void checkBox_miner3_CheckedChanged(object sender, EventArgs e) => PoolChecked(2);
        private void comboBox_MinerSuffix1_TextChanged(object sender, EventArgs e) => SuffixChanged(0);
        private void comboBox_MinerSuffix2_TextChanged(object sender, EventArgs e) => SuffixChanged(1);
        private void comboBox_MinerSuffix3_TextChanged(object sender, EventArgs e) => SuffixChanged(2);
        /// <summary>
        /// Pool fields are written to settings as the user types, so Configure reads settings.Pools
        /// and not the controls.
        /// </summary>
        private void comboBox_minerurl1_TextChanged(object sender, EventArgs e) => settings.Pools[0].Url = comboBox_minerurl1.Text;
        private void comboBox_minerurl2_TextChanged(object sender, EventArgs e) => settings.Pools[1].Url = comboBox_minerurl2.Text;
        private void comboBox_minerurl3_TextChanged(object sender, EventArgs e) => settings.Pools[2].Url = comboBox_minerurl3.Text;
        private void textBox_minerUser1_TextChanged(object sender, EventArgs e) => settings.Pools[0].User = textBox_minerUser1.Text;
        private void textBox_minerUser2_TextChanged(object sender, EventArgs e) => settings.Pools[1].User = textBox_minerUser2.Text;
        private void textBox_minerUser3_TextChanged(object sender, EventArgs e) => settings.Pools[2].User = textBox_minerUser3.Text;
        private void textBox_minerPasswd1_TextChanged(object sender, EventArgs e) => settings.Pools[0].Password = textBox_minerPasswd1.Text;
        private void textBox_minerPasswd2_TextChanged(object sender, EventArgs e) => settings.Pools[1].Password = textBox_minerPasswd2.Text;
        private void textBox_minerPasswd3_TextChanged(object sender, EventArgs e) => settings.Pools[2].Password = textBox_minerPasswd3.Text;
        private void comboBox_minerurl1_KeyDown(object sender, KeyEventArgs e) => AddUrl(e, comboBox_minerurl1.Text);
        private void comboBox_minerurl2_KeyDown(object sender, KeyEventArgs e) => AddUrl(e, comboBox_minerurl2.Text);
        private void comboBox_minerurl3_KeyDown(object sender, KeyEventArgs e) => AddUrl(e, comboBox_minerurl3.Text);

        // Enter in a pool URL box keeps the URL in the history that the three boxes share.
        private void AddUrl(KeyEventArgs e, string text)
        {
            var url = text.Trim();
            // Ignores keys other than Enter, empty text and URLs already in the history; the match
            // is exact and case-sensitive.
            if (e.KeyCode != Keys.Enter || url == "" || settings.UrlHistory.Contains(url)) return;
            settings.UrlHistory.Add(url);
            // Added to all three boxes so each offers the same history as settings.UrlHistory.
            foreach (var combo in poolUrls) combo.Items.Add(url);
        }

        private void checkBox_NTP_checkChange(object sender, EventArgs e) => textBox_NTP.Enabled = checkBox_NTP.Checked;

        private void WorkMode_checkChange(object sender, EventArgs e) => groupBox1.Enabled = checkBox_workingMode.Checked;

        /// <summary>
        /// Maps the checked button's position to its mode string; one button must be checked, since
        /// a -1 index throws.
        /// </summary>
        private string SelectedMode() => modes[Array.FindIndex(modeButtons, b => b.Checked)];

        // The worker name sent to a miner: the user, or the user with the miner's IP or a custom text as suffix.
        public static string Worker(Settings.Pool pool, string ip) =>
            pool.Suffix == 0 ? pool.User + "." + ip.Replace('.', 'x') : pool.Suffix == 1 ? pool.User + "." + pool.CustomSuffix : pool.User;

        // The online rows, or the selected ones; a message when there are none.
        private List<MinerInfo> Rows(bool selectedOnly)
        {
            // Selected mode takes every selected row, offline ones too, while the other mode takes
            // every online row. Both read miners, not shown, so rows hidden by the filter are
            // included.
            var rows = miners.Where(m => selectedOnly ? m.Selected : m.Online).ToList();
            // Callers check the count and stop when the list is empty.
            if (rows.Count == 0) MessageBox.Show(this, T(selectedOnly ? "请先选择矿机" : "没有在线矿机"));
            return rows;
        }

        // Runs a job on each row off the UI thread; each row's result column says what happened, the boxes count.
        private void RunOnMiners(string job, List<MinerInfo> rows, Func<MinerInfo, string> work, TextBox successBox = null, TextBox failBox = null, Action done = null)
        {
            // Local counters captured by the worker lambdas; Interlocked keeps their updates exact
            // across threads.
            int success = 0, fail = 0;
            Task.Run(() =>
            {
                // Blocks the task until every row is done, with the same parallel limit as
                // scanning; there is no cancellation.
                Parallel.ForEach(rows, new ParallelOptions { MaxDegreeOfParallelism = settings.ScanThreads }, miner =>
                {
                    try
                    {
                        // The work's return value becomes the row's result. An exception marks
                        // only that row as failed with its message, and the other rows go on.
                        miner.Result = work(miner);
                        Interlocked.Increment(ref success);
                        log.Info(job + " " + miner.IP + ": " + miner.Result);
                    }
                    catch (Exception ex)
                    {
                        miner.Result = T("失败") + ": " + ex.Message;
                        Interlocked.Increment(ref fail);
                        log.Error(job + " " + miner.IP + ": " + ex.Message);
                    }
                });
                // Runs once on the UI thread after all rows finish. The count boxes are optional,
                // and done runs after the grid refresh so it sees every result.
                BeginInvoke(new Action(() =>
                {
                    if (successBox != null) successBox.Text = success.ToString();
                    if (failBox != null) failBox.Text = fail.ToString();
                    dataGridView_minerStates.Refresh();
                    done?.Invoke();
                }));
            });
        }

        private void button_configAll_Click(object sender, EventArgs e) => Configure(false);

        private void button_configSelected_Click(object sender, EventArgs e) => Configure(true);

        private void Configure(bool selectedOnly)
        {
            // Enabled pools keep their order. With pool 2 off, pool 3 becomes the second entry
            // sent.
            var pools = settings.Pools.Where(p => p.Enabled).ToList();
            // An enabled pool needs a URL and a user after trimming, but its password may be
            // empty.
            if (pools.Count == 0 || pools.Any(p => p.Url.Trim() == "" || p.User.Trim() == ""))
            {
                MessageBox.Show(this, T(pools.Count == 0 ? "请至少启用一个矿池" : "已启用的矿池需要地址和子账户名"));
                return;
            }
            var rows = Rows(selectedOnly);
            if (rows.Count == 0) return;
            // No handler writes the custom suffix, so it is copied from the boxes here, before
            // Worker reads it.
            for (int i = 0; i < settings.Pools.Length; i++) settings.Pools[i].CustomSuffix = customSuffixes[i].Text;
            // Control values are read here on the UI thread before the jobs start. Null means the
            // key is left out of the config.
            string ntp = checkBox_NTP.Checked ? textBox_NTP.Text.Trim() : null, mode = checkBox_workingMode.Checked ? SelectedMode() : null;
            RunOnMiners("config", rows, miner =>
            {
                var config = new Dictionary<string, object>
                {
                    ["pools"] = pools.Select(p => new Dictionary<string, string> { ["url"] = p.Url.Trim(), ["user"] = Worker(p, miner.IP), ["pass"] = p.Password }).ToArray()
                };
                if (ntp != null) config["ntp-server"] = ntp;
                if (mode != null) config["work-mode"] = mode;
                // Replaces the miner's config file with the serialized dictionary, then runs the
                // init script's restart.
                Miner.Upload(settings, miner.IP, "/config/cgminer.conf", new MemoryStream(Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(config))));
                Miner.Run(settings, miner.IP, "/etc/init.d/cgminer.sh restart");
                return T("配置成功");
            }, textBoxConfigSuccess, textBoxConfigFail);
        }

        private void button_rebootAll_Click(object sender, EventArgs e) => Reboot(false);

        private void button_rebootSelected_Click(object sender, EventArgs e) => Reboot(true);

        private void Reboot(bool selectedOnly)
        {
            var rows = Rows(selectedOnly);
            // Reboot reports only in each row's result; no count boxes are passed.
            if (rows.Count > 0) RunOnMiners("reboot", rows, miner => { Miner.Run(settings, miner.IP, "reboot"); return T("重启成功"); });
        }

        private void button_FWUpgrade_Click(object sender, EventArgs e)
        {
            // Rows are checked before the file dialog opens, so no file is picked when nothing is
            // selected.
            var rows = Rows(true);
            if (rows.Count == 0) return;
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                var path = dialog.FileName;
                var name = Path.GetFileName(path);
                RunOnMiners("upgrade " + name, rows, miner =>
                {
                    // Each miner opens its own stream because uploads run in parallel. The file is
                    // copied to /tmp under its own name and then passed to sysupgrade.
                    using (var file = File.OpenRead(path)) Miner.Upload(settings, miner.IP, "/tmp/" + name, file);
                    Miner.Run(settings, miner.IP, "sysupgrade /tmp/" + name);
                    return T("升级成功");
                }, textBox_UpgradeSuccess, textBox_UpgradeFailed);
            }
        }

        // Fixes each selected miner's address: dhcp=false and ipaddress= its IP in /config/network.conf.
        private void button_BindIP_Click(object sender, EventArgs e)
        {
            var rows = Rows(true);
            if (rows.Count > 0) RunOnMiners("bind ip", rows, miner =>
            {
                var lines = Miner.Run(settings, miner.IP, "cat /config/network.conf").Split('\n')
                    .Select(l => l.StartsWith("dhcp=") ? "dhcp=false" : l.StartsWith("ipaddress=") ? "ipaddress=" + miner.IP : l);
                // Lines are joined with the same newline they were split on, so the rest of the
                // file keeps its layout.
                Miner.Upload(settings, miner.IP, "/config/network.conf", new MemoryStream(Encoding.UTF8.GetBytes(string.Join("\n", lines))));
                return T("绑定成功");
            });
        }

        private void button_remoteCtrl_Click(object sender, EventArgs e)
        {
            var rows = Rows(true);
            if (rows.Count == 0) return;
            // A cancelled or empty prompt sends nothing.
            var command = Prompt(T("请输入命令"), "");
            // Each miner's trimmed output becomes its result. After all finish, one message lists
            // every IP with its output or failure text.
            if (!string.IsNullOrEmpty(command)) RunOnMiners("remote " + command, rows, miner => Miner.Run(settings, miner.IP, command).Trim(),
                done: () => MessageBox.Show(this, string.Join("\n", rows.Select(m => m.IP + ": " + m.Result)), T("远程控制")));
        }
    }
}
