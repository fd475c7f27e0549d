using CsvHelper;
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using static LTCTool.LTCTool;
using System.Runtime.CompilerServices;
using System.Net.Sockets;
using LTCTool;
using log4net;
using CsvHelper.Configuration.Attributes;
using System.ComponentModel;
using LTCTool2;
using Renci.SshNet;
namespace LTCTool
{
    public partial class LTCTool : Form
    {
        #region InitializeComponent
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
            this.radioButton_hight = new System.Windows.Forms.RadioButton();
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
            this.labelSuccessRate = new System.Windows.Forms.Label();
            this.labelFailRate = new System.Windows.Forms.Label();
            this.textBox_UpgradeFailed = new System.Windows.Forms.TextBox();
            this.textBox_UpgradeSuccess = new System.Windows.Forms.TextBox();
            this.textBoxAbnormalCount = new System.Windows.Forms.TextBox();
            this.labelAbNormalCount = new System.Windows.Forms.Label();
            this.labelAveRate = new System.Windows.Forms.Label();
            this.labelTotalRate = new System.Windows.Forms.Label();
            this.textBox_AverageHashRate = new System.Windows.Forms.TextBox();
            this.textBox_TotalHashRate = new System.Windows.Forms.TextBox();
            this.comboBox_minerurl3 = new System.Windows.Forms.ComboBox();
            this.comboBox_minerurl2 = new System.Windows.Forms.ComboBox();
            this.comboBox_minerurl1 = new System.Windows.Forms.ComboBox();
            this.textBox_NTP = new System.Windows.Forms.TextBox();
            this.checkBox_NTP = new System.Windows.Forms.CheckBox();
            this.button_lanugeSelect = new System.Windows.Forms.Button();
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
            // radioButton_hight
            // 
            this.radioButton_hight.Font = new System.Drawing.Font("Calibri", 12F);
            this.radioButton_hight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton_hight.Location = new System.Drawing.Point(939, 32);
            this.radioButton_hight.Margin = new System.Windows.Forms.Padding(64, 32, 64, 32);
            this.radioButton_hight.Name = "radioButton_hight";
            this.radioButton_hight.Size = new System.Drawing.Size(211, 44);
            this.radioButton_hight.TabIndex = 79;
            this.radioButton_hight.TabStop = true;
            this.radioButton_hight.Text = "超频";
            this.radioButton_hight.UseVisualStyleBackColor = true;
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
            this.groupBox1.Controls.Add(this.radioButton_hight);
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
            // labelSuccessRate
            // 
            this.labelSuccessRate.Font = new System.Drawing.Font("宋体", 12F);
            this.labelSuccessRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSuccessRate.Location = new System.Drawing.Point(107, 539);
            this.labelSuccessRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSuccessRate.Name = "labelSuccessRate";
            this.labelSuccessRate.Size = new System.Drawing.Size(227, 43);
            this.labelSuccessRate.TabIndex = 149;
            this.labelSuccessRate.Text = "升级成功:";
            this.labelSuccessRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelFailRate
            // 
            this.labelFailRate.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFailRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFailRate.Location = new System.Drawing.Point(128, 619);
            this.labelFailRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFailRate.Name = "labelFailRate";
            this.labelFailRate.Size = new System.Drawing.Size(204, 44);
            this.labelFailRate.TabIndex = 148;
            this.labelFailRate.Text = "升级失败:";
            this.labelFailRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // labelAbNormalCount
            // 
            this.labelAbNormalCount.Font = new System.Drawing.Font("宋体", 12F);
            this.labelAbNormalCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAbNormalCount.Location = new System.Drawing.Point(1424, 619);
            this.labelAbNormalCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAbNormalCount.Name = "labelAbNormalCount";
            this.labelAbNormalCount.Size = new System.Drawing.Size(221, 45);
            this.labelAbNormalCount.TabIndex = 144;
            this.labelAbNormalCount.Text = "状态异常:";
            this.labelAbNormalCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // button_lanugeSelect
            // 
            this.button_lanugeSelect.Font = new System.Drawing.Font("宋体", 12F);
            this.button_lanugeSelect.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_lanugeSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_lanugeSelect.Location = new System.Drawing.Point(2725, 27);
            this.button_lanugeSelect.Margin = new System.Windows.Forms.Padding(8);
            this.button_lanugeSelect.Name = "button_lanugeSelect";
            this.button_lanugeSelect.Padding = new System.Windows.Forms.Padding(3);
            this.button_lanugeSelect.Size = new System.Drawing.Size(173, 76);
            this.button_lanugeSelect.TabIndex = 133;
            this.button_lanugeSelect.Text = "语言";
            this.button_lanugeSelect.UseVisualStyleBackColor = true;
            this.button_lanugeSelect.Click += new System.EventHandler(this.buttonLanguageSelectClick);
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
            this.ButtonBindIP.Click += new System.EventHandler(this.button_BandIP_Click);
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
            this.Controls.Add(this.labelSuccessRate);
            this.Controls.Add(this.labelFailRate);
            this.Controls.Add(this.textBox_UpgradeFailed);
            this.Controls.Add(this.textBox_UpgradeSuccess);
            this.Controls.Add(this.textBoxAbnormalCount);
            this.Controls.Add(this.labelAbNormalCount);
            this.Controls.Add(this.labelAveRate);
            this.Controls.Add(this.labelTotalRate);
            this.Controls.Add(this.textBox_AverageHashRate);
            this.Controls.Add(this.textBox_TotalHashRate);
            this.Controls.Add(this.comboBox_minerurl3);
            this.Controls.Add(this.comboBox_minerurl2);
            this.Controls.Add(this.comboBox_minerurl1);
            this.Controls.Add(this.textBox_NTP);
            this.Controls.Add(this.checkBox_NTP);
            this.Controls.Add(this.button_lanugeSelect);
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
    }
}
