using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Threading;
using System.Management;
using Microsoft.VisualBasic;
using System.ComponentModel;
public sealed partial class BillingForm : Form
{
    /// <summary>
    /// Builds all controls with layout suspended; refreshTimer fires every 300000 ms, five minutes.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
        this.titleLabel = new System.Windows.Forms.Label();
        this.statusLabel = new System.Windows.Forms.Label();
        this.footerLabel = new System.Windows.Forms.Label();
        this.titlePanel = new System.Windows.Forms.Panel();
        this.variantKeyBox = new System.Windows.Forms.TextBox();
        this.productDescriptionBox = new System.Windows.Forms.TextBox();
        this.extraSevenLabel = new System.Windows.Forms.Label();
        this.extraEightLabel = new System.Windows.Forms.Label();
        this.extraTwoLabel = new System.Windows.Forms.Label();
        this.extraThreeLabel = new System.Windows.Forms.Label();
        this.extraFourLabel = new System.Windows.Forms.Label();
        this.extraFiveLabel = new System.Windows.Forms.Label();
        this.extraSixLabel = new System.Windows.Forms.Label();
        this.noteBox = new System.Windows.Forms.TextBox();
        this.variantIdBox = new System.Windows.Forms.TextBox();
        this.unitNoteCaption = new System.Windows.Forms.Label();
        this.noteLabel = new System.Windows.Forms.Label();
        this.variantNoteBox = new System.Windows.Forms.TextBox();
        this.variantIdLabel = new System.Windows.Forms.Label();
        this.variantPriceBox = new System.Windows.Forms.TextBox();
        this.variantCostBox = new System.Windows.Forms.TextBox();
        this.priceBox = new System.Windows.Forms.TextBox();
        this.variantCostLabel = new System.Windows.Forms.Label();
        this.variantQtyBox = new System.Windows.Forms.TextBox();
        this.variantTaxBox = new System.Windows.Forms.TextBox();
        this.variantQtyLabel = new System.Windows.Forms.Label();
        this.productCodeBox = new System.Windows.Forms.TextBox();
        this.variantTaxLabel = new System.Windows.Forms.Label();
        this.taxBox = new System.Windows.Forms.TextBox();
        this.unitLabel = new System.Windows.Forms.Label();
        this.unitBox = new System.Windows.Forms.TextBox();
        this.costBox = new System.Windows.Forms.TextBox();
        this.codeBox = new System.Windows.Forms.TextBox();
        this.variantNoteLabel = new System.Windows.Forms.Label();
        this.variantPriceLabel = new System.Windows.Forms.Label();
        this.priceLabel = new System.Windows.Forms.Label();
        this.productCodeLabel = new System.Windows.Forms.Label();
        this.taxLabel = new System.Windows.Forms.Label();
        this.costLabel = new System.Windows.Forms.Label();
        this.codeLabel = new System.Windows.Forms.Label();
        this.discountCaption = new System.Windows.Forms.Label();
        this.reportCaption = new System.Windows.Forms.Label();
        this.rowCaption = new System.Windows.Forms.Label();
        this.dateCaption = new System.Windows.Forms.Label();
        this.mainTabs = new System.Windows.Forms.TabControl();
        this.mainTab = new System.Windows.Forms.TabPage();
        this.footerNoteLabel = new System.Windows.Forms.Label();
        this.callNoteLabel = new System.Windows.Forms.Label();
        this.warehouseNameBox = new System.Windows.Forms.ComboBox();
        this.warehouseCodeBox = new System.Windows.Forms.ComboBox();
        this.filterByBranchCheck = new System.Windows.Forms.CheckBox();
        this.detailLabelSeven = new System.Windows.Forms.Label();
        this.detailSearchBox = new System.Windows.Forms.TextBox();
        this.includeVoidCheck = new System.Windows.Forms.CheckBox();
        this.datePanel = new System.Windows.Forms.Panel();
        this.regionPanel = new System.Windows.Forms.Panel();
        this.regionLabel = new System.Windows.Forms.Label();
        this.regionCodeBox = new System.Windows.Forms.ComboBox();
        this.regionNameBox = new System.Windows.Forms.ComboBox();
        this.storeLabel = new System.Windows.Forms.Label();
        this.storeCodeBox = new System.Windows.Forms.ComboBox();
        this.storeNameBox = new System.Windows.Forms.ComboBox();
        this.keepListPriceCheck = new System.Windows.Forms.CheckBox();
        this.dateStatusLabel = new System.Windows.Forms.Label();
        this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
        this.toDateLabel = new System.Windows.Forms.Label();
        this.toDatePicker = new System.Windows.Forms.DateTimePicker();
        this.fromDateLabel = new System.Windows.Forms.Label();
        this.customerSearchButton = new System.Windows.Forms.Button();
        this.extraNineLabel = new System.Windows.Forms.Label();
        this.rowCountLabel = new System.Windows.Forms.Label();
        this.branchCodeBox = new System.Windows.Forms.ComboBox();
        this.rowCountCaption = new System.Windows.Forms.Label();
        this.branchNameBox = new System.Windows.Forms.ComboBox();
        this.entryPanel = new System.Windows.Forms.Panel();
        this.unitCodeBox = new System.Windows.Forms.ComboBox();
        this.unitNameBox = new System.Windows.Forms.ComboBox();
        this.lineTotalLabel = new System.Windows.Forms.Label();
        this.addButton = new System.Windows.Forms.Button();
        this.quantityLabel = new System.Windows.Forms.Label();
        this.lineTotalBox = new System.Windows.Forms.TextBox();
        this.amountLabel = new System.Windows.Forms.Label();
        this.productLabel = new System.Windows.Forms.Label();
        this.productCombo = new System.Windows.Forms.ComboBox();
        this.unitPriceBox = new System.Windows.Forms.TextBox();
        this.quantityBox = new System.Windows.Forms.TextBox();
        this.unitTitleLabel = new System.Windows.Forms.Label();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.searchLabel = new System.Windows.Forms.Label();
        this.searchBox = new System.Windows.Forms.TextBox();
        this.customerPanel = new System.Windows.Forms.Panel();
        this.customerLabel = new System.Windows.Forms.Label();
        this.totalBox = new System.Windows.Forms.TextBox();
        this.totalLabel = new System.Windows.Forms.Label();
        this.listPriceBox = new System.Windows.Forms.TextBox();
        this.listPriceLabel = new System.Windows.Forms.Label();
        this.discountLabel = new System.Windows.Forms.Label();
        this.discountPercentBox = new System.Windows.Forms.TextBox();
        this.discountAmountBox = new System.Windows.Forms.TextBox();
        this.discountAmountLabel = new System.Windows.Forms.Label();
        this.discountNoteBox = new System.Windows.Forms.TextBox();
        this.discountNoteLabel = new System.Windows.Forms.Label();
        this.expenseBox = new System.Windows.Forms.TextBox();
        this.paidLabel = new System.Windows.Forms.Label();
        this.changeBox = new System.Windows.Forms.TextBox();
        this.changeLabel = new System.Windows.Forms.Label();
        this.basePriceBox = new System.Windows.Forms.TextBox();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.filterLabel = new System.Windows.Forms.Label();
        this.customerNameCombo = new System.Windows.Forms.ComboBox();
        this.customerCodeCombo = new System.Windows.Forms.ComboBox();
        this.customerCombo = new System.Windows.Forms.ComboBox();
        this.customerTypeCombo = new System.Windows.Forms.ComboBox();
        this.customerTypeLabel = new System.Windows.Forms.Label();
        this.lineGrid = new System.Windows.Forms.DataGridView();
        this.detailColumnOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumnTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumnThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumnFour = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumnFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumnSix = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumnSeven = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumnEight = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailEditColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.detailRemoveColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.dateTab = new System.Windows.Forms.TabPage();
        this.reportTabs = new System.Windows.Forms.TabControl();
        this.summaryTab = new System.Windows.Forms.TabPage();
        this.variantKeyLabel = new System.Windows.Forms.Label();
        this.printButton = new System.Windows.Forms.Button();
        this.closeButton = new System.Windows.Forms.Button();
        this.dateDetailGrid = new System.Windows.Forms.DataGridView();
        this.callColumnOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnFour = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnSix = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnSeven = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnEight = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnNine = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnEleven = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnTwelve = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnThirteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callFlagColumnOne = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.callFlagColumnTwo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.callColumnFourteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callColumnFifteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.callActionColumnOne = new System.Windows.Forms.DataGridViewButtonColumn();
        this.callActionColumnTwo = new System.Windows.Forms.DataGridViewButtonColumn();
        this.detailTabPage = new System.Windows.Forms.TabPage();
        this.reportGrid = new System.Windows.Forms.DataGridView();
        this.reportColumnOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.reportColumnTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.reportColumnThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.reportColumnFour = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.reportColumnFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.historyTab = new System.Windows.Forms.TabPage();
        this.historyTotalLabel = new System.Windows.Forms.Label();
        this.historyFilterBox = new System.Windows.Forms.TextBox();
        this.historyFilterButton = new System.Windows.Forms.Button();
        this.historyDateLabel = new System.Windows.Forms.Label();
        this.historyUserLabel = new System.Windows.Forms.Label();
        this.historyExportButton = new System.Windows.Forms.Button();
        this.dateExportButton = new System.Windows.Forms.Button();
        this.dateSummaryGrid = new System.Windows.Forms.DataGridView();
        this.rowColumnOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rowColumnTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rowColumnThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rowColumnFour = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rowColumnFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rowColumnSix = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rowColumnSeven = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rowColumnEight = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rowColumnNine = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rowColumnTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rowColumnEleven = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.dateSearchButton = new System.Windows.Forms.Button();
        this.reportTab = new System.Windows.Forms.TabPage();
        this.typeLabel = new System.Windows.Forms.Label();
        this.typeSearchBox = new System.Windows.Forms.TextBox();
        this.typeSearchButton = new System.Windows.Forms.Button();
        this.reportDateLabel = new System.Windows.Forms.Label();
        this.typeCodeBox = new System.Windows.Forms.ComboBox();
        this.typeNameBox = new System.Windows.Forms.ComboBox();
        this.thirdTab = new System.Windows.Forms.TabPage();
        this.detailLabelFive = new System.Windows.Forms.Label();
        this.detailLabelSix = new System.Windows.Forms.Label();
        this.rowSearchBox = new System.Windows.Forms.TextBox();
        this.rowSearchButton = new System.Windows.Forms.Button();
        this.subTypeCodeBox = new System.Windows.Forms.ComboBox();
        this.subTypeNameBox = new System.Windows.Forms.ComboBox();
        this.fourthTab = new System.Windows.Forms.TabPage();
        this.subTypeLabel = new System.Windows.Forms.Label();
        this.subTypeSearchBox = new System.Windows.Forms.TextBox();
        this.subTypeSearchButton = new System.Windows.Forms.Button();
        this.subTypeSearchLabel = new System.Windows.Forms.Label();
        this.groupCodeBox = new System.Windows.Forms.ComboBox();
        this.groupNameBox = new System.Windows.Forms.ComboBox();
        this.detailTab = new System.Windows.Forms.TabPage();
        this.detailRefreshButton = new System.Windows.Forms.Button();
        this.detailGrid = new System.Windows.Forms.DataGridView();
        this.historyColumnOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.historyColumnTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.historyColumnThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.historyColumnFour = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.historyColumnFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.typeSearchLabel = new System.Windows.Forms.Label();
        this.rowSearchLabel = new System.Windows.Forms.Label();
        this.extraOneBox = new System.Windows.Forms.TextBox();
        this.extraTwoBox = new System.Windows.Forms.TextBox();
        this.extraThreeBox = new System.Windows.Forms.TextBox();
        this.extraFourBox = new System.Windows.Forms.TextBox();
        this.extraFiveBox = new System.Windows.Forms.TextBox();
        this.extraSixBox = new System.Windows.Forms.TextBox();
        this.extraSevenBox = new System.Windows.Forms.TextBox();
        this.extraEightBox = new System.Windows.Forms.TextBox();
        this.extraOneLabel = new System.Windows.Forms.Label();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.sizeBox = new System.Windows.Forms.ComboBox();
        this.colorBox = new System.Windows.Forms.ComboBox();
        this.styleBox = new System.Windows.Forms.ComboBox();
        this.seasonBox = new System.Windows.Forms.ComboBox();
        this.detailLabelOne = new System.Windows.Forms.Label();
        this.detailLabelTwo = new System.Windows.Forms.Label();
        this.detailLabelThree = new System.Windows.Forms.Label();
        this.detailLabelFour = new System.Windows.Forms.Label();
        this.quantityTitleLabel = new System.Windows.Forms.Label();
        this.priceTitleLabel = new System.Windows.Forms.Label();
        this.historyFilterLabel = new System.Windows.Forms.Label();
        this.historyClearButton = new System.Windows.Forms.Button();
        this.historyCountLabel = new System.Windows.Forms.Label();
        this.historyAmountBox = new System.Windows.Forms.TextBox();
        this.autoRefreshTimer = new System.Windows.Forms.Timer(this.components);
        this.callPanel = new System.Windows.Forms.Panel();
        this.titlePanel.SuspendLayout();
        this.mainTabs.SuspendLayout();
        this.mainTab.SuspendLayout();
        this.datePanel.SuspendLayout();
        this.regionPanel.SuspendLayout();
        this.entryPanel.SuspendLayout();
        this.searchPanel.SuspendLayout();
        this.customerPanel.SuspendLayout();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lineGrid)).BeginInit();
        this.dateTab.SuspendLayout();
        this.reportTabs.SuspendLayout();
        this.summaryTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateDetailGrid)).BeginInit();
        this.detailTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
        this.historyTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateSummaryGrid)).BeginInit();
        this.reportTab.SuspendLayout();
        this.thirdTab.SuspendLayout();
        this.fourthTab.SuspendLayout();
        this.detailTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
        this.callPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(441, 9);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(212, 43);
        this.titleLabel.TabIndex = 44;
        this.titleLabel.Text = ResourceStrings.Lookup(507458343);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // statusLabel
        // 
        this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.statusLabel.AutoSize = true;
        this.statusLabel.BackColor = System.Drawing.Color.Transparent;
        this.statusLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.statusLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.statusLabel.Location = new System.Drawing.Point(126, 59);
        this.statusLabel.Name = ResourceStrings.Lookup(507003645);
        this.statusLabel.Size = new System.Drawing.Size(57, 14);
        this.statusLabel.TabIndex = 65;
        this.statusLabel.Text = ResourceStrings.Lookup(507018202);
        // 
        // footerLabel
        // 
        this.footerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.footerLabel.AutoSize = true;
        this.footerLabel.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.footerLabel.Location = new System.Drawing.Point(24, 555);
        this.footerLabel.Name = ResourceStrings.Lookup(507003598);
        this.footerLabel.Size = new System.Drawing.Size(21, 14);
        this.footerLabel.TabIndex = 52;
        this.footerLabel.Text = ResourceStrings.Lookup(507003636);
        // 
        // titlePanel
        // 
        this.titlePanel.BackColor = System.Drawing.Color.Transparent;
        this.titlePanel.Controls.Add(this.variantKeyBox);
        this.titlePanel.Controls.Add(this.productDescriptionBox);
        this.titlePanel.Controls.Add(this.extraSevenLabel);
        this.titlePanel.Controls.Add(this.extraEightLabel);
        this.titlePanel.Controls.Add(this.extraTwoLabel);
        this.titlePanel.Controls.Add(this.extraThreeLabel);
        this.titlePanel.Controls.Add(this.extraFourLabel);
        this.titlePanel.Controls.Add(this.extraFiveLabel);
        this.titlePanel.Controls.Add(this.extraSixLabel);
        this.titlePanel.Controls.Add(this.noteBox);
        this.titlePanel.Controls.Add(this.variantIdBox);
        this.titlePanel.Controls.Add(this.unitNoteCaption);
        this.titlePanel.Controls.Add(this.noteLabel);
        this.titlePanel.Controls.Add(this.variantNoteBox);
        this.titlePanel.Controls.Add(this.variantIdLabel);
        this.titlePanel.Controls.Add(this.variantPriceBox);
        this.titlePanel.Controls.Add(this.variantCostBox);
        this.titlePanel.Controls.Add(this.priceBox);
        this.titlePanel.Controls.Add(this.variantCostLabel);
        this.titlePanel.Controls.Add(this.variantQtyBox);
        this.titlePanel.Controls.Add(this.variantTaxBox);
        this.titlePanel.Controls.Add(this.variantQtyLabel);
        this.titlePanel.Controls.Add(this.productCodeBox);
        this.titlePanel.Controls.Add(this.variantTaxLabel);
        this.titlePanel.Controls.Add(this.taxBox);
        this.titlePanel.Controls.Add(this.unitLabel);
        this.titlePanel.Controls.Add(this.unitBox);
        this.titlePanel.Controls.Add(this.costBox);
        this.titlePanel.Controls.Add(this.codeBox);
        this.titlePanel.Location = new System.Drawing.Point(177, 55);
        this.titlePanel.Name = ResourceStrings.Lookup(507041094);
        this.titlePanel.Size = new System.Drawing.Size(920, 143);
        this.titlePanel.TabIndex = 54;
        // 
        // variantKeyBox
        // 
        this.variantKeyBox.BackColor = System.Drawing.Color.White;
        this.variantKeyBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantKeyBox.Location = new System.Drawing.Point(429, 57);
        this.variantKeyBox.Name = ResourceStrings.Lookup(507017434);
        this.variantKeyBox.ReadOnly = true;
        this.variantKeyBox.Size = new System.Drawing.Size(72, 22);
        this.variantKeyBox.TabIndex = 128;
        this.variantKeyBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.variantKeyBox.Visible = false;
        // 
        // productDescriptionBox
        // 
        this.productDescriptionBox.BackColor = System.Drawing.Color.White;
        this.productDescriptionBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.productDescriptionBox.Location = new System.Drawing.Point(414, 61);
        this.productDescriptionBox.Name = ResourceStrings.Lookup(507449064);
        this.productDescriptionBox.ReadOnly = true;
        this.productDescriptionBox.Size = new System.Drawing.Size(257, 22);
        this.productDescriptionBox.TabIndex = 61;
        this.productDescriptionBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // extraSevenLabel
        // 
        this.extraSevenLabel.AutoSize = true;
        this.extraSevenLabel.BackColor = System.Drawing.Color.Transparent;
        this.extraSevenLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraSevenLabel.ForeColor = System.Drawing.Color.Black;
        this.extraSevenLabel.Location = new System.Drawing.Point(849, 14);
        this.extraSevenLabel.Name = ResourceStrings.Lookup(507017976);
        this.extraSevenLabel.Size = new System.Drawing.Size(60, 14);
        this.extraSevenLabel.TabIndex = 60;
        this.extraSevenLabel.Text = ResourceStrings.Lookup(507041127);
        // 
        // extraEightLabel
        // 
        this.extraEightLabel.AutoSize = true;
        this.extraEightLabel.BackColor = System.Drawing.Color.Transparent;
        this.extraEightLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraEightLabel.ForeColor = System.Drawing.Color.Black;
        this.extraEightLabel.Location = new System.Drawing.Point(673, 14);
        this.extraEightLabel.Name = ResourceStrings.Lookup(507017943);
        this.extraEightLabel.Size = new System.Drawing.Size(66, 14);
        this.extraEightLabel.TabIndex = 59;
        this.extraEightLabel.Text = ResourceStrings.Lookup(507010561);
        // 
        // extraTwoLabel
        // 
        this.extraTwoLabel.AutoSize = true;
        this.extraTwoLabel.BackColor = System.Drawing.Color.Transparent;
        this.extraTwoLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraTwoLabel.ForeColor = System.Drawing.Color.Black;
        this.extraTwoLabel.Location = new System.Drawing.Point(549, 92);
        this.extraTwoLabel.Name = ResourceStrings.Lookup(507012910);
        this.extraTwoLabel.Size = new System.Drawing.Size(53, 14);
        this.extraTwoLabel.TabIndex = 58;
        this.extraTwoLabel.Text = ResourceStrings.Lookup(507012944);
        // 
        // extraThreeLabel
        // 
        this.extraThreeLabel.AutoSize = true;
        this.extraThreeLabel.BackColor = System.Drawing.Color.Transparent;
        this.extraThreeLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraThreeLabel.ForeColor = System.Drawing.Color.Black;
        this.extraThreeLabel.Location = new System.Drawing.Point(681, 92);
        this.extraThreeLabel.Name = ResourceStrings.Lookup(507017292);
        this.extraThreeLabel.Size = new System.Drawing.Size(22, 14);
        this.extraThreeLabel.TabIndex = 57;
        this.extraThreeLabel.Text = ResourceStrings.Lookup(507017342);
        // 
        // extraFourLabel
        // 
        this.extraFourLabel.AutoSize = true;
        this.extraFourLabel.BackColor = System.Drawing.Color.Transparent;
        this.extraFourLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraFourLabel.ForeColor = System.Drawing.Color.Black;
        this.extraFourLabel.Location = new System.Drawing.Point(423, 11);
        this.extraFourLabel.Name = ResourceStrings.Lookup(506993792);
        this.extraFourLabel.Size = new System.Drawing.Size(48, 14);
        this.extraFourLabel.TabIndex = 56;
        this.extraFourLabel.Text = ResourceStrings.Lookup(507010202);
        // 
        // extraFiveLabel
        // 
        this.extraFiveLabel.AutoSize = true;
        this.extraFiveLabel.BackColor = System.Drawing.Color.Transparent;
        this.extraFiveLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraFiveLabel.ForeColor = System.Drawing.Color.Black;
        this.extraFiveLabel.Location = new System.Drawing.Point(187, 11);
        this.extraFiveLabel.Name = ResourceStrings.Lookup(506993783);
        this.extraFiveLabel.Size = new System.Drawing.Size(48, 14);
        this.extraFiveLabel.TabIndex = 55;
        this.extraFiveLabel.Text = ResourceStrings.Lookup(507010232);
        this.extraFiveLabel.Click += new System.EventHandler(this.OnCallStatusRefresh);
        // 
        // extraSixLabel
        // 
        this.extraSixLabel.AutoSize = true;
        this.extraSixLabel.BackColor = System.Drawing.Color.Transparent;
        this.extraSixLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extraSixLabel.ForeColor = System.Drawing.Color.Black;
        this.extraSixLabel.Location = new System.Drawing.Point(860, 44);
        this.extraSixLabel.Name = ResourceStrings.Lookup(507017588);
        this.extraSixLabel.Size = new System.Drawing.Size(48, 14);
        this.extraSixLabel.TabIndex = 54;
        this.extraSixLabel.Text = ResourceStrings.Lookup(507010246);
        // 
        // noteBox
        // 
        this.noteBox.BackColor = System.Drawing.Color.White;
        this.noteBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.noteBox.Location = new System.Drawing.Point(3, 34);
        this.noteBox.Name = ResourceStrings.Lookup(507041143);
        this.noteBox.ReadOnly = true;
        this.noteBox.Size = new System.Drawing.Size(607, 22);
        this.noteBox.TabIndex = 5;
        this.noteBox.TabStop = false;
        this.noteBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // variantIdBox
        // 
        this.variantIdBox.BackColor = System.Drawing.Color.White;
        this.variantIdBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantIdBox.Location = new System.Drawing.Point(748, 63);
        this.variantIdBox.Name = ResourceStrings.Lookup(507017400);
        this.variantIdBox.ReadOnly = true;
        this.variantIdBox.Size = new System.Drawing.Size(100, 22);
        this.variantIdBox.TabIndex = 52;
        this.variantIdBox.TabStop = false;
        this.variantIdBox.Text = ResourceStrings.Lookup(507017431);
        this.variantIdBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // unitNoteCaption
        // 
        this.unitNoteCaption.AutoSize = true;
        this.unitNoteCaption.BackColor = System.Drawing.Color.Transparent;
        this.unitNoteCaption.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.unitNoteCaption.ForeColor = System.Drawing.Color.Black;
        this.unitNoteCaption.Location = new System.Drawing.Point(677, 66);
        this.unitNoteCaption.Name = ResourceStrings.Lookup(507005388);
        this.unitNoteCaption.Size = new System.Drawing.Size(45, 14);
        this.unitNoteCaption.TabIndex = 23;
        this.unitNoteCaption.Text = ResourceStrings.Lookup(507003875);
        // 
        // noteLabel
        // 
        this.noteLabel.AutoSize = true;
        this.noteLabel.BackColor = System.Drawing.Color.Transparent;
        this.noteLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.noteLabel.ForeColor = System.Drawing.Color.Black;
        this.noteLabel.Location = new System.Drawing.Point(616, 37);
        this.noteLabel.Name = ResourceStrings.Lookup(507012871);
        this.noteLabel.Size = new System.Drawing.Size(52, 14);
        this.noteLabel.TabIndex = 29;
        this.noteLabel.Text = ResourceStrings.Lookup(507007908);
        // 
        // variantNoteBox
        // 
        this.variantNoteBox.BackColor = System.Drawing.Color.White;
        this.variantNoteBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantNoteBox.Location = new System.Drawing.Point(3, 115);
        this.variantNoteBox.Name = ResourceStrings.Lookup(507171443);
        this.variantNoteBox.ReadOnly = true;
        this.variantNoteBox.Size = new System.Drawing.Size(845, 22);
        this.variantNoteBox.TabIndex = 6;
        this.variantNoteBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // variantIdLabel
        // 
        this.variantIdLabel.AutoSize = true;
        this.variantIdLabel.BackColor = System.Drawing.Color.Transparent;
        this.variantIdLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantIdLabel.ForeColor = System.Drawing.Color.Black;
        this.variantIdLabel.Location = new System.Drawing.Point(857, 118);
        this.variantIdLabel.Name = ResourceStrings.Lookup(507007922);
        this.variantIdLabel.Size = new System.Drawing.Size(52, 14);
        this.variantIdLabel.TabIndex = 27;
        this.variantIdLabel.Text = ResourceStrings.Lookup(507007908);
        // 
        // variantPriceBox
        // 
        this.variantPriceBox.BackColor = System.Drawing.Color.White;
        this.variantPriceBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantPriceBox.Location = new System.Drawing.Point(605, 89);
        this.variantPriceBox.Name = ResourceStrings.Lookup(507017315);
        this.variantPriceBox.ReadOnly = true;
        this.variantPriceBox.Size = new System.Drawing.Size(66, 22);
        this.variantPriceBox.TabIndex = 3;
        this.variantPriceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // variantCostBox
        // 
        this.variantCostBox.BackColor = System.Drawing.Color.White;
        this.variantCostBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantCostBox.Location = new System.Drawing.Point(3, 89);
        this.variantCostBox.Name = ResourceStrings.Lookup(507017303);
        this.variantCostBox.ReadOnly = true;
        this.variantCostBox.Size = new System.Drawing.Size(356, 22);
        this.variantCostBox.TabIndex = 5;
        this.variantCostBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // priceBox
        // 
        this.priceBox.BackColor = System.Drawing.Color.White;
        this.priceBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceBox.Location = new System.Drawing.Point(670, 37);
        this.priceBox.Name = ResourceStrings.Lookup(507010259);
        this.priceBox.ReadOnly = true;
        this.priceBox.Size = new System.Drawing.Size(178, 22);
        this.priceBox.TabIndex = 4;
        this.priceBox.TabStop = false;
        this.priceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // variantCostLabel
        // 
        this.variantCostLabel.AutoSize = true;
        this.variantCostLabel.BackColor = System.Drawing.Color.Transparent;
        this.variantCostLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantCostLabel.ForeColor = System.Drawing.Color.Black;
        this.variantCostLabel.Location = new System.Drawing.Point(358, 92);
        this.variantCostLabel.Name = ResourceStrings.Lookup(507017821);
        this.variantCostLabel.Size = new System.Drawing.Size(68, 14);
        this.variantCostLabel.TabIndex = 25;
        this.variantCostLabel.Text = ResourceStrings.Lookup(507060860);
        // 
        // variantQtyBox
        // 
        this.variantQtyBox.BackColor = System.Drawing.Color.White;
        this.variantQtyBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantQtyBox.Location = new System.Drawing.Point(3, 64);
        this.variantQtyBox.Name = ResourceStrings.Lookup(507017574);
        this.variantQtyBox.ReadOnly = true;
        this.variantQtyBox.Size = new System.Drawing.Size(356, 22);
        this.variantQtyBox.TabIndex = 1;
        this.variantQtyBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // variantTaxBox
        // 
        this.variantTaxBox.BackColor = System.Drawing.Color.White;
        this.variantTaxBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantTaxBox.Location = new System.Drawing.Point(429, 89);
        this.variantTaxBox.Name = ResourceStrings.Lookup(507017306);
        this.variantTaxBox.ReadOnly = true;
        this.variantTaxBox.Size = new System.Drawing.Size(114, 22);
        this.variantTaxBox.TabIndex = 4;
        this.variantTaxBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // variantQtyLabel
        // 
        this.variantQtyLabel.AutoSize = true;
        this.variantQtyLabel.BackColor = System.Drawing.Color.Transparent;
        this.variantQtyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantQtyLabel.ForeColor = System.Drawing.Color.Black;
        this.variantQtyLabel.Location = new System.Drawing.Point(854, 92);
        this.variantQtyLabel.Name = ResourceStrings.Lookup(507005370);
        this.variantQtyLabel.Size = new System.Drawing.Size(61, 14);
        this.variantQtyLabel.TabIndex = 20;
        this.variantQtyLabel.Text = ResourceStrings.Lookup(507017362);
        // 
        // productCodeBox
        // 
        this.productCodeBox.BackColor = System.Drawing.Color.White;
        this.productCodeBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.productCodeBox.Location = new System.Drawing.Point(741, 11);
        this.productCodeBox.Name = ResourceStrings.Lookup(506992665);
        this.productCodeBox.ReadOnly = true;
        this.productCodeBox.Size = new System.Drawing.Size(107, 22);
        this.productCodeBox.TabIndex = 0;
        this.productCodeBox.TabStop = false;
        this.productCodeBox.Text = ResourceStrings.Lookup(507017431);
        this.productCodeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // variantTaxLabel
        // 
        this.variantTaxLabel.AutoSize = true;
        this.variantTaxLabel.BackColor = System.Drawing.Color.Transparent;
        this.variantTaxLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.variantTaxLabel.ForeColor = System.Drawing.Color.Black;
        this.variantTaxLabel.Location = new System.Drawing.Point(856, 66);
        this.variantTaxLabel.Name = ResourceStrings.Lookup(507016963);
        this.variantTaxLabel.Size = new System.Drawing.Size(60, 14);
        this.variantTaxLabel.TabIndex = 51;
        this.variantTaxLabel.Text = ResourceStrings.Lookup(507096835);
        // 
        // taxBox
        // 
        this.taxBox.BackColor = System.Drawing.Color.White;
        this.taxBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.taxBox.Location = new System.Drawing.Point(3, 8);
        this.taxBox.Name = ResourceStrings.Lookup(507010229);
        this.taxBox.ReadOnly = true;
        this.taxBox.Size = new System.Drawing.Size(178, 22);
        this.taxBox.TabIndex = 2;
        this.taxBox.TabStop = false;
        this.taxBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // unitLabel
        // 
        this.unitLabel.AutoSize = true;
        this.unitLabel.BackColor = System.Drawing.Color.Transparent;
        this.unitLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.unitLabel.ForeColor = System.Drawing.Color.Black;
        this.unitLabel.Location = new System.Drawing.Point(365, 67);
        this.unitLabel.Name = ResourceStrings.Lookup(507005026);
        this.unitLabel.Size = new System.Drawing.Size(39, 14);
        this.unitLabel.TabIndex = 19;
        this.unitLabel.Text = ResourceStrings.Lookup(507018832);
        // 
        // unitBox
        // 
        this.unitBox.BackColor = System.Drawing.Color.White;
        this.unitBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.unitBox.Location = new System.Drawing.Point(710, 89);
        this.unitBox.Name = ResourceStrings.Lookup(507017353);
        this.unitBox.ReadOnly = true;
        this.unitBox.Size = new System.Drawing.Size(138, 22);
        this.unitBox.TabIndex = 2;
        this.unitBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // costBox
        // 
        this.costBox.BackColor = System.Drawing.Color.White;
        this.costBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.costBox.Location = new System.Drawing.Point(236, 8);
        this.costBox.Name = ResourceStrings.Lookup(507010199);
        this.costBox.ReadOnly = true;
        this.costBox.Size = new System.Drawing.Size(178, 22);
        this.costBox.TabIndex = 3;
        this.costBox.TabStop = false;
        this.costBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // codeBox
        // 
        this.codeBox.BackColor = System.Drawing.Color.White;
        this.codeBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.codeBox.Location = new System.Drawing.Point(488, 8);
        this.codeBox.Name = ResourceStrings.Lookup(507458378);
        this.codeBox.ReadOnly = true;
        this.codeBox.Size = new System.Drawing.Size(178, 22);
        this.codeBox.TabIndex = 1;
        this.codeBox.TabStop = false;
        this.codeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // variantNoteLabel
        // 
        this.variantNoteLabel.AutoSize = true;
        this.variantNoteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.variantNoteLabel.Location = new System.Drawing.Point(127, 33);
        this.variantNoteLabel.Name = ResourceStrings.Lookup(507007096);
        this.variantNoteLabel.Size = new System.Drawing.Size(75, 13);
        this.variantNoteLabel.TabIndex = 86;
        this.variantNoteLabel.Text = ResourceStrings.Lookup(507093218);
        // 
        // variantPriceLabel
        // 
        this.variantPriceLabel.AutoSize = true;
        this.variantPriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.variantPriceLabel.Location = new System.Drawing.Point(167, 109);
        this.variantPriceLabel.Name = ResourceStrings.Lookup(507010775);
        this.variantPriceLabel.Size = new System.Drawing.Size(33, 13);
        this.variantPriceLabel.TabIndex = 84;
        this.variantPriceLabel.Text = ResourceStrings.Lookup(506992768);
        // 
        // priceLabel
        // 
        this.priceLabel.AutoSize = true;
        this.priceLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.priceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.priceLabel.Location = new System.Drawing.Point(3, 75);
        this.priceLabel.Name = ResourceStrings.Lookup(507005021);
        this.priceLabel.Size = new System.Drawing.Size(21, 14);
        this.priceLabel.TabIndex = 79;
        this.priceLabel.Text = ResourceStrings.Lookup(506994226);
        // 
        // productCodeLabel
        // 
        this.productCodeLabel.AutoSize = true;
        this.productCodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.productCodeLabel.Location = new System.Drawing.Point(129, 8);
        this.productCodeLabel.Name = ResourceStrings.Lookup(507007306);
        this.productCodeLabel.Size = new System.Drawing.Size(48, 13);
        this.productCodeLabel.TabIndex = 88;
        this.productCodeLabel.Text = ResourceStrings.Lookup(507018202);
        // 
        // taxLabel
        // 
        this.taxLabel.AutoSize = true;
        this.taxLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.taxLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.taxLabel.Location = new System.Drawing.Point(3, 97);
        this.taxLabel.Name = ResourceStrings.Lookup(507010761);
        this.taxLabel.Size = new System.Drawing.Size(21, 14);
        this.taxLabel.TabIndex = 83;
        this.taxLabel.Text = ResourceStrings.Lookup(506994226);
        // 
        // costLabel
        // 
        this.costLabel.AutoSize = true;
        this.costLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.costLabel.Location = new System.Drawing.Point(167, 85);
        this.costLabel.Name = ResourceStrings.Lookup(507005180);
        this.costLabel.Size = new System.Drawing.Size(31, 13);
        this.costLabel.TabIndex = 72;
        this.costLabel.Text = ResourceStrings.Lookup(507049598);
        // 
        // codeLabel
        // 
        this.codeLabel.AutoSize = true;
        this.codeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.codeLabel.Location = new System.Drawing.Point(124, 134);
        this.codeLabel.Name = ResourceStrings.Lookup(507010528);
        this.codeLabel.Size = new System.Drawing.Size(70, 13);
        this.codeLabel.TabIndex = 70;
        this.codeLabel.Text = ResourceStrings.Lookup(507047969);
        // 
        // discountCaption
        // 
        this.discountCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.discountCaption.AutoSize = true;
        this.discountCaption.BackColor = System.Drawing.Color.Transparent;
        this.discountCaption.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.discountCaption.Location = new System.Drawing.Point(180, 555);
        this.discountCaption.Name = ResourceStrings.Lookup(507003195);
        this.discountCaption.Size = new System.Drawing.Size(69, 14);
        this.discountCaption.TabIndex = 56;
        this.discountCaption.Text = ResourceStrings.Lookup(507012873);
        // 
        // reportCaption
        // 
        this.reportCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.reportCaption.AutoSize = true;
        this.reportCaption.BackColor = System.Drawing.Color.Transparent;
        this.reportCaption.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.reportCaption.Location = new System.Drawing.Point(153, 555);
        this.reportCaption.Name = ResourceStrings.Lookup(507003249);
        this.reportCaption.Size = new System.Drawing.Size(21, 14);
        this.reportCaption.TabIndex = 55;
        this.reportCaption.Text = ResourceStrings.Lookup(506993869);
        // 
        // rowCaption
        // 
        this.rowCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.rowCaption.AutoSize = true;
        this.rowCaption.BackColor = System.Drawing.Color.Transparent;
        this.rowCaption.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.rowCaption.Location = new System.Drawing.Point(287, 555);
        this.rowCaption.Name = ResourceStrings.Lookup(507003240);
        this.rowCaption.Size = new System.Drawing.Size(71, 14);
        this.rowCaption.TabIndex = 58;
        this.rowCaption.Text = ResourceStrings.Lookup(507171420);
        // 
        // dateCaption
        // 
        this.dateCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.dateCaption.AutoSize = true;
        this.dateCaption.BackColor = System.Drawing.Color.Transparent;
        this.dateCaption.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.dateCaption.Location = new System.Drawing.Point(260, 555);
        this.dateCaption.Name = ResourceStrings.Lookup(507007871);
        this.dateCaption.Size = new System.Drawing.Size(21, 14);
        this.dateCaption.TabIndex = 57;
        this.dateCaption.Text = ResourceStrings.Lookup(507017554);
        // 
        // mainTabs
        // 
        this.mainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.mainTabs.Controls.Add(this.mainTab);
        this.mainTabs.Controls.Add(this.dateTab);
        this.mainTabs.Controls.Add(this.reportTab);
        this.mainTabs.Controls.Add(this.thirdTab);
        this.mainTabs.Controls.Add(this.fourthTab);
        this.mainTabs.Controls.Add(this.detailTab);
        this.mainTabs.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.mainTabs.Location = new System.Drawing.Point(46, 204);
        this.mainTabs.Name = ResourceStrings.Lookup(507448871);
        this.mainTabs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.mainTabs.RightToLeftLayout = true;
        this.mainTabs.SelectedIndex = 0;
        this.mainTabs.Size = new System.Drawing.Size(1260, 348);
        this.mainTabs.TabIndex = 54;
        // 
        // mainTab
        // 
        this.mainTab.Controls.Add(this.footerNoteLabel);
        this.mainTab.Controls.Add(this.callNoteLabel);
        this.mainTab.Controls.Add(this.warehouseNameBox);
        this.mainTab.Controls.Add(this.warehouseCodeBox);
        this.mainTab.Controls.Add(this.filterByBranchCheck);
        this.mainTab.Controls.Add(this.detailLabelSeven);
        this.mainTab.Controls.Add(this.detailSearchBox);
        this.mainTab.Controls.Add(this.includeVoidCheck);
        this.mainTab.Controls.Add(this.datePanel);
        this.mainTab.Controls.Add(this.customerSearchButton);
        this.mainTab.Controls.Add(this.extraNineLabel);
        this.mainTab.Controls.Add(this.rowCountLabel);
        this.mainTab.Controls.Add(this.branchCodeBox);
        this.mainTab.Controls.Add(this.rowCountCaption);
        this.mainTab.Controls.Add(this.branchNameBox);
        this.mainTab.Controls.Add(this.entryPanel);
        this.mainTab.Controls.Add(this.searchPanel);
        this.mainTab.Controls.Add(this.customerPanel);
        this.mainTab.Controls.Add(this.filterPanel);
        this.mainTab.Controls.Add(this.lineGrid);
        this.mainTab.Location = new System.Drawing.Point(4, 23);
        this.mainTab.Name = ResourceStrings.Lookup(507095672);
        this.mainTab.Padding = new System.Windows.Forms.Padding(3);
        this.mainTab.Size = new System.Drawing.Size(1252, 321);
        this.mainTab.TabIndex = 0;
        this.mainTab.Text = ResourceStrings.Lookup(507458428);
        this.mainTab.UseVisualStyleBackColor = true;
        this.mainTab.Click += new System.EventHandler(this.OnPanelShown);
        // 
        // footerNoteLabel
        // 
        this.footerNoteLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.footerNoteLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.footerNoteLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.footerNoteLabel.ForeColor = System.Drawing.Color.Red;
        this.footerNoteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerNoteLabel.Location = new System.Drawing.Point(23, 15);
        this.footerNoteLabel.Name = ResourceStrings.Lookup(507458493);
        this.footerNoteLabel.Size = new System.Drawing.Size(165, 25);
        this.footerNoteLabel.TabIndex = 125;
        this.footerNoteLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // callNoteLabel
        // 
        this.callNoteLabel.AutoSize = true;
        this.callNoteLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.callNoteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.callNoteLabel.Location = new System.Drawing.Point(199, 53);
        this.callNoteLabel.Name = ResourceStrings.Lookup(507458515);
        this.callNoteLabel.Size = new System.Drawing.Size(57, 17);
        this.callNoteLabel.TabIndex = 124;
        this.callNoteLabel.Text = ResourceStrings.Lookup(507039528);
        // 
        // warehouseNameBox
        // 
        this.warehouseNameBox.FormattingEnabled = true;
        this.warehouseNameBox.Location = new System.Drawing.Point(25, 48);
        this.warehouseNameBox.Name = ResourceStrings.Lookup(507039542);
        this.warehouseNameBox.Size = new System.Drawing.Size(10, 22);
        this.warehouseNameBox.TabIndex = 123;
        this.warehouseNameBox.Visible = false;
        this.warehouseNameBox.SelectedIndexChanged += new System.EventHandler(this.SyncDocB);
        // 
        // warehouseCodeBox
        // 
        this.warehouseCodeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.warehouseCodeBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.warehouseCodeBox.FormattingEnabled = true;
        this.warehouseCodeBox.Location = new System.Drawing.Point(20, 48);
        this.warehouseCodeBox.Name = ResourceStrings.Lookup(507049267);
        this.warehouseCodeBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.warehouseCodeBox.Size = new System.Drawing.Size(173, 24);
        this.warehouseCodeBox.TabIndex = 122;
        this.warehouseCodeBox.SelectedIndexChanged += new System.EventHandler(this.SyncDocA);
        // 
        // filterByBranchCheck
        // 
        this.filterByBranchCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.filterByBranchCheck.AutoSize = true;
        this.filterByBranchCheck.Checked = true;
        this.filterByBranchCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.filterByBranchCheck.Location = new System.Drawing.Point(1044, 16);
        this.filterByBranchCheck.Name = ResourceStrings.Lookup(507458501);
        this.filterByBranchCheck.Size = new System.Drawing.Size(156, 18);
        this.filterByBranchCheck.TabIndex = 121;
        this.filterByBranchCheck.Text = ResourceStrings.Lookup(507458556);
        this.filterByBranchCheck.UseVisualStyleBackColor = true;
        this.filterByBranchCheck.CheckedChanged += new System.EventHandler(this.ClearRecentCalls);
        // 
        // detailLabelSeven
        // 
        this.detailLabelSeven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.detailLabelSeven.AutoSize = true;
        this.detailLabelSeven.BackColor = System.Drawing.Color.Transparent;
        this.detailLabelSeven.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.detailLabelSeven.Location = new System.Drawing.Point(1052, 265);
        this.detailLabelSeven.Name = ResourceStrings.Lookup(507316573);
        this.detailLabelSeven.Size = new System.Drawing.Size(52, 14);
        this.detailLabelSeven.TabIndex = 119;
        this.detailLabelSeven.Text = ResourceStrings.Lookup(507007908);
        // 
        // detailSearchBox
        // 
        this.detailSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.detailSearchBox.Location = new System.Drawing.Point(570, 262);
        this.detailSearchBox.MaxLength = 798;
        this.detailSearchBox.Multiline = true;
        this.detailSearchBox.Name = ResourceStrings.Lookup(507017894);
        this.detailSearchBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.detailSearchBox.Size = new System.Drawing.Size(476, 40);
        this.detailSearchBox.TabIndex = 118;
        this.detailSearchBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // includeVoidCheck
        // 
        this.includeVoidCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.includeVoidCheck.AutoSize = true;
        this.includeVoidCheck.Location = new System.Drawing.Point(283, 82);
        this.includeVoidCheck.Name = ResourceStrings.Lookup(507445422);
        this.includeVoidCheck.Size = new System.Drawing.Size(66, 18);
        this.includeVoidCheck.TabIndex = 50;
        this.includeVoidCheck.Text = ResourceStrings.Lookup(507445464);
        this.includeVoidCheck.UseVisualStyleBackColor = true;
        this.includeVoidCheck.CheckedChanged += new System.EventHandler(this.OnPaymentToggled);
        // 
        // datePanel
        // 
        this.datePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.datePanel.BackColor = System.Drawing.Color.Transparent;
        this.datePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.datePanel.Controls.Add(this.regionPanel);
        this.datePanel.Controls.Add(this.keepListPriceCheck);
        this.datePanel.Controls.Add(this.dateStatusLabel);
        this.datePanel.Controls.Add(this.fromDatePicker);
        this.datePanel.Controls.Add(this.toDateLabel);
        this.datePanel.Controls.Add(this.toDatePicker);
        this.datePanel.Controls.Add(this.fromDateLabel);
        this.datePanel.Location = new System.Drawing.Point(10, 105);
        this.datePanel.Name = ResourceStrings.Lookup(507445489);
        this.datePanel.Size = new System.Drawing.Size(339, 118);
        this.datePanel.TabIndex = 89;
        this.datePanel.Visible = false;
        this.datePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintPanel);
        // 
        // regionPanel
        // 
        this.regionPanel.Controls.Add(this.regionLabel);
        this.regionPanel.Controls.Add(this.regionCodeBox);
        this.regionPanel.Controls.Add(this.regionNameBox);
        this.regionPanel.Controls.Add(this.storeLabel);
        this.regionPanel.Controls.Add(this.storeCodeBox);
        this.regionPanel.Controls.Add(this.storeNameBox);
        this.regionPanel.Location = new System.Drawing.Point(170, 27);
        this.regionPanel.Name = ResourceStrings.Lookup(507445483);
        this.regionPanel.Size = new System.Drawing.Size(156, 84);
        this.regionPanel.TabIndex = 112;
        this.regionPanel.Visible = false;
        // 
        // regionLabel
        // 
        this.regionLabel.AutoSize = true;
        this.regionLabel.Location = new System.Drawing.Point(115, 41);
        this.regionLabel.Name = ResourceStrings.Lookup(506994170);
        this.regionLabel.Size = new System.Drawing.Size(40, 14);
        this.regionLabel.TabIndex = 111;
        this.regionLabel.Text = ResourceStrings.Lookup(507061227);
        // 
        // regionCodeBox
        // 
        this.regionCodeBox.FormattingEnabled = true;
        this.regionCodeBox.Location = new System.Drawing.Point(6, 57);
        this.regionCodeBox.Name = ResourceStrings.Lookup(507465422);
        this.regionCodeBox.Size = new System.Drawing.Size(10, 22);
        this.regionCodeBox.TabIndex = 110;
        this.regionCodeBox.Visible = false;
        this.regionCodeBox.SelectedIndexChanged += new System.EventHandler(this.SyncSubTypeB);
        // 
        // regionNameBox
        // 
        this.regionNameBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.regionNameBox.FormattingEnabled = true;
        this.regionNameBox.Location = new System.Drawing.Point(6, 57);
        this.regionNameBox.Name = ResourceStrings.Lookup(507465470);
        this.regionNameBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.regionNameBox.Size = new System.Drawing.Size(145, 22);
        this.regionNameBox.TabIndex = 109;
        this.regionNameBox.SelectedIndexChanged += new System.EventHandler(this.SyncSubTypeA);
        // 
        // storeLabel
        // 
        this.storeLabel.AutoSize = true;
        this.storeLabel.Location = new System.Drawing.Point(115, 1);
        this.storeLabel.Name = ResourceStrings.Lookup(507438998);
        this.storeLabel.Size = new System.Drawing.Size(40, 14);
        this.storeLabel.TabIndex = 108;
        this.storeLabel.Text = ResourceStrings.Lookup(507144142);
        // 
        // storeCodeBox
        // 
        this.storeCodeBox.FormattingEnabled = true;
        this.storeCodeBox.Location = new System.Drawing.Point(6, 17);
        this.storeCodeBox.Name = ResourceStrings.Lookup(507360713);
        this.storeCodeBox.Size = new System.Drawing.Size(10, 22);
        this.storeCodeBox.TabIndex = 107;
        this.storeCodeBox.Visible = false;
        this.storeCodeBox.SelectedIndexChanged += new System.EventHandler(this.OnAccountSubSelected);
        // 
        // storeNameBox
        // 
        this.storeNameBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.storeNameBox.FormattingEnabled = true;
        this.storeNameBox.Location = new System.Drawing.Point(6, 17);
        this.storeNameBox.Name = ResourceStrings.Lookup(507360761);
        this.storeNameBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.storeNameBox.Size = new System.Drawing.Size(145, 22);
        this.storeNameBox.TabIndex = 106;
        this.storeNameBox.SelectedIndexChanged += new System.EventHandler(this.SyncAccountSubList);
        // 
        // keepListPriceCheck
        // 
        this.keepListPriceCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.keepListPriceCheck.AutoSize = true;
        this.keepListPriceCheck.Location = new System.Drawing.Point(247, 8);
        this.keepListPriceCheck.Name = ResourceStrings.Lookup(507449098);
        this.keepListPriceCheck.Size = new System.Drawing.Size(78, 18);
        this.keepListPriceCheck.TabIndex = 106;
        this.keepListPriceCheck.Text = ResourceStrings.Lookup(507449122);
        this.keepListPriceCheck.UseVisualStyleBackColor = true;
        this.keepListPriceCheck.CheckedChanged += new System.EventHandler(this.OnDiscountToggled);
        // 
        // dateStatusLabel
        // 
        this.dateStatusLabel.AutoSize = true;
        this.dateStatusLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.dateStatusLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.dateStatusLabel.Location = new System.Drawing.Point(72, 8);
        this.dateStatusLabel.Name = ResourceStrings.Lookup(506993848);
        this.dateStatusLabel.Size = new System.Drawing.Size(101, 13);
        this.dateStatusLabel.TabIndex = 105;
        this.dateStatusLabel.Text = ResourceStrings.Lookup(507449179);
        // 
        // fromDatePicker
        // 
        this.fromDatePicker.CustomFormat = string.Empty;
        this.fromDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.fromDatePicker.Location = new System.Drawing.Point(4, 30);
        this.fromDatePicker.Name = ResourceStrings.Lookup(507449184);
        this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new System.Drawing.Size(107, 22);
        this.fromDatePicker.TabIndex = 49;
        // 
        // toDateLabel
        // 
        this.toDateLabel.AutoSize = true;
        this.toDateLabel.Location = new System.Drawing.Point(116, 68);
        this.toDateLabel.Name = ResourceStrings.Lookup(507017491);
        this.toDateLabel.Size = new System.Drawing.Size(34, 14);
        this.toDateLabel.TabIndex = 46;
        this.toDateLabel.Text = ResourceStrings.Lookup(506988440);
        // 
        // toDatePicker
        // 
        this.toDatePicker.CustomFormat = string.Empty;
        this.toDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        this.toDatePicker.Location = new System.Drawing.Point(4, 66);
        this.toDatePicker.Name = ResourceStrings.Lookup(507449245);
        this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.ShowUpDown = true;
        this.toDatePicker.Size = new System.Drawing.Size(107, 22);
        this.toDatePicker.TabIndex = 47;
        // 
        // fromDateLabel
        // 
        this.fromDateLabel.AutoSize = true;
        this.fromDateLabel.Location = new System.Drawing.Point(115, 33);
        this.fromDateLabel.Name = ResourceStrings.Lookup(507017504);
        this.fromDateLabel.Size = new System.Drawing.Size(36, 14);
        this.fromDateLabel.TabIndex = 48;
        this.fromDateLabel.Text = ResourceStrings.Lookup(507007147);
        // 
        // customerSearchButton
        // 
        this.customerSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.customerSearchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.customerSearchButton.Location = new System.Drawing.Point(20, 261);
        this.customerSearchButton.Name = ResourceStrings.Lookup(507019250);
        this.customerSearchButton.Size = new System.Drawing.Size(190, 54);
        this.customerSearchButton.TabIndex = 105;
        this.customerSearchButton.Text = ResourceStrings.Lookup(507078007);
        this.customerSearchButton.UseVisualStyleBackColor = true;
        this.customerSearchButton.Click += new System.EventHandler(this.SaveTransaction);
        // 
        // extraNineLabel
        // 
        this.extraNineLabel.AutoSize = true;
        this.extraNineLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.extraNineLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.extraNineLabel.Location = new System.Drawing.Point(199, 20);
        this.extraNineLabel.Name = ResourceStrings.Lookup(506994366);
        this.extraNineLabel.Size = new System.Drawing.Size(41, 17);
        this.extraNineLabel.TabIndex = 104;
        this.extraNineLabel.Text = ResourceStrings.Lookup(507003518);
        // 
        // rowCountLabel
        // 
        this.rowCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.rowCountLabel.AutoSize = true;
        this.rowCountLabel.BackColor = System.Drawing.Color.Transparent;
        this.rowCountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.rowCountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.rowCountLabel.Location = new System.Drawing.Point(1139, 259);
        this.rowCountLabel.Name = ResourceStrings.Lookup(507017752);
        this.rowCountLabel.Size = new System.Drawing.Size(14, 13);
        this.rowCountLabel.TabIndex = 86;
        this.rowCountLabel.Text = ResourceStrings.Lookup(507010920);
        // 
        // branchCodeBox
        // 
        this.branchCodeBox.FormattingEnabled = true;
        this.branchCodeBox.Location = new System.Drawing.Point(25, 15);
        this.branchCodeBox.Name = ResourceStrings.Lookup(507007774);
        this.branchCodeBox.Size = new System.Drawing.Size(10, 22);
        this.branchCodeBox.TabIndex = 103;
        this.branchCodeBox.Visible = false;
        this.branchCodeBox.SelectedIndexChanged += new System.EventHandler(this.OnAccountChanged);
        // 
        // rowCountCaption
        // 
        this.rowCountCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.rowCountCaption.AutoSize = true;
        this.rowCountCaption.BackColor = System.Drawing.Color.Transparent;
        this.rowCountCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.rowCountCaption.Location = new System.Drawing.Point(1161, 261);
        this.rowCountCaption.Name = ResourceStrings.Lookup(507003296);
        this.rowCountCaption.Size = new System.Drawing.Size(68, 14);
        this.rowCountCaption.TabIndex = 85;
        this.rowCountCaption.Text = ResourceStrings.Lookup(507017784);
        // 
        // branchNameBox
        // 
        this.branchNameBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.branchNameBox.Enabled = false;
        this.branchNameBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.branchNameBox.ForeColor = System.Drawing.Color.Red;
        this.branchNameBox.FormattingEnabled = true;
        this.branchNameBox.Location = new System.Drawing.Point(20, 15);
        this.branchNameBox.Name = ResourceStrings.Lookup(507007814);
        this.branchNameBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.branchNameBox.Size = new System.Drawing.Size(173, 24);
        this.branchNameBox.TabIndex = 102;
        this.branchNameBox.Visible = false;
        this.branchNameBox.SelectedIndexChanged += new System.EventHandler(this.OnAccountSelected);
        // 
        // entryPanel
        // 
        this.entryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.entryPanel.BackColor = System.Drawing.Color.Transparent;
        this.entryPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.entryPanel.Controls.Add(this.unitCodeBox);
        this.entryPanel.Controls.Add(this.unitNameBox);
        this.entryPanel.Controls.Add(this.lineTotalLabel);
        this.entryPanel.Controls.Add(this.addButton);
        this.entryPanel.Controls.Add(this.quantityLabel);
        this.entryPanel.Controls.Add(this.lineTotalBox);
        this.entryPanel.Controls.Add(this.amountLabel);
        this.entryPanel.Controls.Add(this.productLabel);
        this.entryPanel.Controls.Add(this.productCombo);
        this.entryPanel.Controls.Add(this.unitPriceBox);
        this.entryPanel.Controls.Add(this.quantityBox);
        this.entryPanel.Controls.Add(this.unitTitleLabel);
        this.entryPanel.Location = new System.Drawing.Point(511, 70);
        this.entryPanel.Name = ResourceStrings.Lookup(507449259);
        this.entryPanel.Size = new System.Drawing.Size(735, 34);
        this.entryPanel.TabIndex = 1;
        // 
        // unitCodeBox
        // 
        this.unitCodeBox.FormattingEnabled = true;
        this.unitCodeBox.Location = new System.Drawing.Point(323, 6);
        this.unitCodeBox.Name = ResourceStrings.Lookup(507018587);
        this.unitCodeBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.unitCodeBox.Size = new System.Drawing.Size(10, 22);
        this.unitCodeBox.TabIndex = 80;
        this.unitCodeBox.Visible = false;
        this.unitCodeBox.SelectedIndexChanged += new System.EventHandler(this.OnTabSelected);
        // 
        // unitNameBox
        // 
        this.unitNameBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.unitNameBox.FormattingEnabled = true;
        this.unitNameBox.Location = new System.Drawing.Point(268, 4);
        this.unitNameBox.Name = ResourceStrings.Lookup(507018638);
        this.unitNameBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.unitNameBox.Size = new System.Drawing.Size(90, 22);
        this.unitNameBox.TabIndex = 79;
        this.unitNameBox.SelectedIndexChanged += new System.EventHandler(this.SyncTabA);
        // 
        // lineTotalLabel
        // 
        this.lineTotalLabel.AutoSize = true;
        this.lineTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lineTotalLabel.Location = new System.Drawing.Point(458, 7);
        this.lineTotalLabel.Name = ResourceStrings.Lookup(507051849);
        this.lineTotalLabel.Size = new System.Drawing.Size(37, 14);
        this.lineTotalLabel.TabIndex = 50;
        this.lineTotalLabel.Text = ResourceStrings.Lookup(507015015);
        // 
        // addButton
        // 
        this.addButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.addButton.Location = new System.Drawing.Point(5, 2);
        this.addButton.Name = ResourceStrings.Lookup(506994199);
        this.addButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.addButton.Size = new System.Drawing.Size(45, 25);
        this.addButton.TabIndex = 5;
        this.addButton.Text = ResourceStrings.Lookup(507007057);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.HandleAddClick);
        // 
        // quantityLabel
        // 
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.quantityLabel.Location = new System.Drawing.Point(695, 7);
        this.quantityLabel.Name = ResourceStrings.Lookup(507051882);
        this.quantityLabel.Size = new System.Drawing.Size(37, 14);
        this.quantityLabel.TabIndex = 78;
        this.quantityLabel.Text = ResourceStrings.Lookup(507018623);
        // 
        // lineTotalBox
        // 
        this.lineTotalBox.Enabled = false;
        this.lineTotalBox.Location = new System.Drawing.Point(54, 5);
        this.lineTotalBox.Name = ResourceStrings.Lookup(506994616);
        this.lineTotalBox.Size = new System.Drawing.Size(63, 22);
        this.lineTotalBox.TabIndex = 3;
        this.lineTotalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.lineTotalBox.TextChanged += new System.EventHandler(this.OnPlaceholderChanged);
        // 
        // amountLabel
        // 
        this.amountLabel.AutoSize = true;
        this.amountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.amountLabel.Location = new System.Drawing.Point(239, 10);
        this.amountLabel.Name = ResourceStrings.Lookup(506994269);
        this.amountLabel.Size = new System.Drawing.Size(30, 14);
        this.amountLabel.TabIndex = 58;
        this.amountLabel.Text = ResourceStrings.Lookup(507015041);
        // 
        // productLabel
        // 
        this.productLabel.AutoSize = true;
        this.productLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.productLabel.Location = new System.Drawing.Point(121, 9);
        this.productLabel.Name = ResourceStrings.Lookup(506994176);
        this.productLabel.Size = new System.Drawing.Size(51, 14);
        this.productLabel.TabIndex = 60;
        this.productLabel.Text = ResourceStrings.Lookup(507018202);
        // 
        // productCombo
        // 
        this.productCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.productCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.productCombo.FormattingEnabled = true;
        this.productCombo.Location = new System.Drawing.Point(498, 4);
        this.productCombo.Name = ResourceStrings.Lookup(506994301);
        this.productCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.productCombo.Size = new System.Drawing.Size(194, 22);
        this.productCombo.TabIndex = 0;
        this.productCombo.SelectedIndexChanged += new System.EventHandler(this.HandleCategoryChanged);
        // 
        // unitPriceBox
        // 
        this.unitPriceBox.Location = new System.Drawing.Point(396, 3);
        this.unitPriceBox.Name = ResourceStrings.Lookup(506994255);
        this.unitPriceBox.Size = new System.Drawing.Size(59, 22);
        this.unitPriceBox.TabIndex = 1;
        this.unitPriceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.unitPriceBox.TextChanged += new System.EventHandler(this.RecalculateOnChange);
        this.unitPriceBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterNumericInput);
        // 
        // quantityBox
        // 
        this.quantityBox.Enabled = false;
        this.quantityBox.Location = new System.Drawing.Point(175, 6);
        this.quantityBox.Name = ResourceStrings.Lookup(507018656);
        this.quantityBox.Size = new System.Drawing.Size(61, 22);
        this.quantityBox.TabIndex = 2;
        this.quantityBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.quantityBox.TextChanged += new System.EventHandler(this.RecalculateTotal);
        // 
        // unitTitleLabel
        // 
        this.unitTitleLabel.AutoSize = true;
        this.unitTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.unitTitleLabel.Location = new System.Drawing.Point(357, 8);
        this.unitTitleLabel.Name = ResourceStrings.Lookup(506994335);
        this.unitTitleLabel.Size = new System.Drawing.Size(39, 14);
        this.unitTitleLabel.TabIndex = 81;
        this.unitTitleLabel.Text = ResourceStrings.Lookup(507015058);
        // 
        // searchPanel
        // 
        this.searchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.searchPanel.BackColor = System.Drawing.Color.Transparent;
        this.searchPanel.Controls.Add(this.searchLabel);
        this.searchPanel.Controls.Add(this.searchBox);
        this.searchPanel.Location = new System.Drawing.Point(988, 40);
        this.searchPanel.Name = ResourceStrings.Lookup(506993973);
        this.searchPanel.Size = new System.Drawing.Size(234, 27);
        this.searchPanel.TabIndex = 0;
        // 
        // searchLabel
        // 
        this.searchLabel.AutoSize = true;
        this.searchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.searchLabel.Location = new System.Drawing.Point(195, 6);
        this.searchLabel.Name = ResourceStrings.Lookup(507018229);
        this.searchLabel.Size = new System.Drawing.Size(29, 14);
        this.searchLabel.TabIndex = 79;
        this.searchLabel.Text = ResourceStrings.Lookup(507003772);
        // 
        // searchBox
        // 
        this.searchBox.ForeColor = System.Drawing.Color.Black;
        this.searchBox.Location = new System.Drawing.Point(6, 3);
        this.searchBox.Name = ResourceStrings.Lookup(506994046);
        this.searchBox.Size = new System.Drawing.Size(174, 22);
        this.searchBox.TabIndex = 0;
        this.searchBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchBox.TextChanged += new System.EventHandler(this.HandleRefreshClick);
        // 
        // customerPanel
        // 
        this.customerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.customerPanel.BackColor = System.Drawing.Color.Transparent;
        this.customerPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.customerPanel.Controls.Add(this.customerLabel);
        this.customerPanel.Controls.Add(this.totalBox);
        this.customerPanel.Controls.Add(this.totalLabel);
        this.customerPanel.Controls.Add(this.listPriceBox);
        this.customerPanel.Controls.Add(this.listPriceLabel);
        this.customerPanel.Controls.Add(this.discountLabel);
        this.customerPanel.Controls.Add(this.discountPercentBox);
        this.customerPanel.Controls.Add(this.discountAmountBox);
        this.customerPanel.Controls.Add(this.discountAmountLabel);
        this.customerPanel.Controls.Add(this.discountNoteBox);
        this.customerPanel.Controls.Add(this.discountNoteLabel);
        this.customerPanel.Controls.Add(this.expenseBox);
        this.customerPanel.Controls.Add(this.paidLabel);
        this.customerPanel.Controls.Add(this.changeBox);
        this.customerPanel.Controls.Add(this.changeLabel);
        this.customerPanel.Controls.Add(this.basePriceBox);
        this.customerPanel.Location = new System.Drawing.Point(355, 110);
        this.customerPanel.Name = ResourceStrings.Lookup(506988732);
        this.customerPanel.Size = new System.Drawing.Size(209, 163);
        this.customerPanel.TabIndex = 2;
        // 
        // customerLabel
        // 
        this.customerLabel.AutoSize = true;
        this.customerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.customerLabel.Location = new System.Drawing.Point(128, 8);
        this.customerLabel.Name = ResourceStrings.Lookup(506994316);
        this.customerLabel.Size = new System.Drawing.Size(78, 14);
        this.customerLabel.TabIndex = 88;
        this.customerLabel.Text = ResourceStrings.Lookup(507012302);
        // 
        // totalBox
        // 
        this.totalBox.Location = new System.Drawing.Point(27, 4);
        this.totalBox.Name = ResourceStrings.Lookup(506991709);
        this.totalBox.ReadOnly = true;
        this.totalBox.Size = new System.Drawing.Size(94, 22);
        this.totalBox.TabIndex = 87;
        this.totalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.totalBox.TextChanged += new System.EventHandler(this.RecomputeTotalAmountOnChange);
        // 
        // totalLabel
        // 
        this.totalLabel.AutoSize = true;
        this.totalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.totalLabel.Location = new System.Drawing.Point(126, 33);
        this.totalLabel.Name = ResourceStrings.Lookup(506994285);
        this.totalLabel.Size = new System.Drawing.Size(80, 14);
        this.totalLabel.TabIndex = 86;
        this.totalLabel.Text = ResourceStrings.Lookup(507093218);
        // 
        // listPriceBox
        // 
        this.listPriceBox.Location = new System.Drawing.Point(29, 30);
        this.listPriceBox.Name = ResourceStrings.Lookup(507018173);
        this.listPriceBox.Size = new System.Drawing.Size(94, 22);
        this.listPriceBox.TabIndex = 85;
        this.listPriceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.listPriceBox.TextChanged += new System.EventHandler(this.RecomputeTotalAmount);
        this.listPriceBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterNumericInput);
        // 
        // listPriceLabel
        // 
        this.listPriceLabel.AutoSize = true;
        this.listPriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.listPriceLabel.Location = new System.Drawing.Point(167, 109);
        this.listPriceLabel.Name = ResourceStrings.Lookup(506994219);
        this.listPriceLabel.Size = new System.Drawing.Size(35, 14);
        this.listPriceLabel.TabIndex = 84;
        this.listPriceLabel.Text = ResourceStrings.Lookup(506992768);
        // 
        // discountLabel
        // 
        this.discountLabel.AutoSize = true;
        this.discountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.discountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.discountLabel.Location = new System.Drawing.Point(2, 108);
        this.discountLabel.Name = ResourceStrings.Lookup(507012644);
        this.discountLabel.Size = new System.Drawing.Size(21, 14);
        this.discountLabel.TabIndex = 83;
        this.discountLabel.Text = ResourceStrings.Lookup(506994226);
        // 
        // discountPercentBox
        // 
        this.discountPercentBox.Location = new System.Drawing.Point(29, 107);
        this.discountPercentBox.Name = ResourceStrings.Lookup(507051289);
        this.discountPercentBox.Size = new System.Drawing.Size(50, 22);
        this.discountPercentBox.TabIndex = 82;
        this.discountPercentBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.discountPercentBox.TextChanged += new System.EventHandler(this.HandleDiscountChanged);
        this.discountPercentBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalInput);
        // 
        // discountAmountBox
        // 
        this.discountAmountBox.Location = new System.Drawing.Point(81, 108);
        this.discountAmountBox.Name = ResourceStrings.Lookup(507049547);
        this.discountAmountBox.Size = new System.Drawing.Size(80, 22);
        this.discountAmountBox.TabIndex = 80;
        this.discountAmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.discountAmountBox.TextChanged += new System.EventHandler(this.HandleSelectionLeave);
        this.discountAmountBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterNumericInput);
        // 
        // discountAmountLabel
        // 
        this.discountAmountLabel.AutoSize = true;
        this.discountAmountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.discountAmountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.discountAmountLabel.Location = new System.Drawing.Point(3, 86);
        this.discountAmountLabel.Name = ResourceStrings.Lookup(506993952);
        this.discountAmountLabel.Size = new System.Drawing.Size(21, 14);
        this.discountAmountLabel.TabIndex = 79;
        this.discountAmountLabel.Text = ResourceStrings.Lookup(506994226);
        // 
        // discountNoteBox
        // 
        this.discountNoteBox.Enabled = false;
        this.discountNoteBox.Location = new System.Drawing.Point(27, 82);
        this.discountNoteBox.Name = ResourceStrings.Lookup(507051412);
        this.discountNoteBox.Size = new System.Drawing.Size(50, 22);
        this.discountNoteBox.TabIndex = 2;
        this.discountNoteBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.discountNoteBox.TextChanged += new System.EventHandler(this.OnPercentTextChanged);
        this.discountNoteBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterDecimalInput);
        // 
        // discountNoteLabel
        // 
        this.discountNoteLabel.AutoSize = true;
        this.discountNoteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.discountNoteLabel.Location = new System.Drawing.Point(167, 85);
        this.discountNoteLabel.Name = ResourceStrings.Lookup(507017782);
        this.discountNoteLabel.Size = new System.Drawing.Size(32, 14);
        this.discountNoteLabel.TabIndex = 72;
        this.discountNoteLabel.Text = ResourceStrings.Lookup(507049598);
        // 
        // expenseBox
        // 
        this.expenseBox.Enabled = false;
        this.expenseBox.Location = new System.Drawing.Point(81, 82);
        this.expenseBox.Name = ResourceStrings.Lookup(507038243);
        this.expenseBox.Size = new System.Drawing.Size(80, 22);
        this.expenseBox.TabIndex = 1;
        this.expenseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.expenseBox.TextChanged += new System.EventHandler(this.OnExpenseAmountChanged);
        this.expenseBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterNumericInput);
        // 
        // paidLabel
        // 
        this.paidLabel.AutoSize = true;
        this.paidLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.paidLabel.Location = new System.Drawing.Point(124, 136);
        this.paidLabel.Name = ResourceStrings.Lookup(507047999);
        this.paidLabel.Size = new System.Drawing.Size(75, 14);
        this.paidLabel.TabIndex = 70;
        this.paidLabel.Text = ResourceStrings.Lookup(507047969);
        // 
        // changeBox
        // 
        this.changeBox.Location = new System.Drawing.Point(27, 132);
        this.changeBox.Name = ResourceStrings.Lookup(507049571);
        this.changeBox.ReadOnly = true;
        this.changeBox.Size = new System.Drawing.Size(91, 22);
        this.changeBox.TabIndex = 4;
        this.changeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // changeLabel
        // 
        this.changeLabel.AutoSize = true;
        this.changeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.changeLabel.Location = new System.Drawing.Point(126, 59);
        this.changeLabel.Name = ResourceStrings.Lookup(506994381);
        this.changeLabel.Size = new System.Drawing.Size(51, 14);
        this.changeLabel.TabIndex = 65;
        this.changeLabel.Text = ResourceStrings.Lookup(507018202);
        // 
        // basePriceBox
        // 
        this.basePriceBox.Location = new System.Drawing.Point(29, 56);
        this.basePriceBox.Name = ResourceStrings.Lookup(507018155);
        this.basePriceBox.ReadOnly = true;
        this.basePriceBox.Size = new System.Drawing.Size(94, 22);
        this.basePriceBox.TabIndex = 0;
        this.basePriceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.basePriceBox.TextChanged += new System.EventHandler(this.OnRatiosChanged);
        // 
        // filterPanel
        // 
        this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.Controls.Add(this.filterLabel);
        this.filterPanel.Controls.Add(this.customerNameCombo);
        this.filterPanel.Controls.Add(this.customerCodeCombo);
        this.filterPanel.Controls.Add(this.customerCombo);
        this.filterPanel.Controls.Add(this.customerTypeCombo);
        this.filterPanel.Controls.Add(this.customerTypeLabel);
        this.filterPanel.Location = new System.Drawing.Point(747, 15);
        this.filterPanel.Name = ResourceStrings.Lookup(506990765);
        this.filterPanel.Size = new System.Drawing.Size(235, 52);
        this.filterPanel.TabIndex = 5;
        // 
        // filterLabel
        // 
        this.filterLabel.AutoSize = true;
        this.filterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.filterLabel.Location = new System.Drawing.Point(183, 8);
        this.filterLabel.Name = ResourceStrings.Lookup(507003889);
        this.filterLabel.Size = new System.Drawing.Size(49, 14);
        this.filterLabel.TabIndex = 101;
        this.filterLabel.Text = ResourceStrings.Lookup(506990790);
        // 
        // customerNameCombo
        // 
        this.customerNameCombo.FormattingEnabled = true;
        this.customerNameCombo.Location = new System.Drawing.Point(9, 3);
        this.customerNameCombo.Name = ResourceStrings.Lookup(506990833);
        this.customerNameCombo.Size = new System.Drawing.Size(10, 22);
        this.customerNameCombo.TabIndex = 100;
        this.customerNameCombo.Visible = false;
        this.customerNameCombo.SelectedIndexChanged += new System.EventHandler(this.OnGroupSelected);
        // 
        // customerCodeCombo
        // 
        this.customerCodeCombo.FormattingEnabled = true;
        this.customerCodeCombo.Location = new System.Drawing.Point(9, 28);
        this.customerCodeCombo.Name = ResourceStrings.Lookup(506990817);
        this.customerCodeCombo.Size = new System.Drawing.Size(10, 22);
        this.customerCodeCombo.TabIndex = 97;
        this.customerCodeCombo.Visible = false;
        this.customerCodeCombo.SelectedIndexChanged += new System.EventHandler(this.LoadGridData);
        // 
        // customerCombo
        // 
        this.customerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.customerCombo.FormattingEnabled = true;
        this.customerCombo.Location = new System.Drawing.Point(4, 3);
        this.customerCombo.Name = ResourceStrings.Lookup(506994448);
        this.customerCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.customerCombo.Size = new System.Drawing.Size(173, 22);
        this.customerCombo.TabIndex = 0;
        this.customerCombo.SelectedIndexChanged += new System.EventHandler(this.SyncSecondaryCombo);
        // 
        // customerTypeCombo
        // 
        this.customerTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.customerTypeCombo.FormattingEnabled = true;
        this.customerTypeCombo.Location = new System.Drawing.Point(4, 30);
        this.customerTypeCombo.Name = ResourceStrings.Lookup(506994434);
        this.customerTypeCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.customerTypeCombo.Size = new System.Drawing.Size(174, 22);
        this.customerTypeCombo.TabIndex = 1;
        this.customerTypeCombo.SelectedIndexChanged += new System.EventHandler(this.SyncPrimaryCombo);
        // 
        // customerTypeLabel
        // 
        this.customerTypeLabel.AutoSize = true;
        this.customerTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.customerTypeLabel.Location = new System.Drawing.Point(180, 33);
        this.customerTypeLabel.Name = ResourceStrings.Lookup(507003468);
        this.customerTypeLabel.Size = new System.Drawing.Size(54, 14);
        this.customerTypeLabel.TabIndex = 98;
        this.customerTypeLabel.Text = ResourceStrings.Lookup(506994487);
        // 
        // lineGrid
        // 
        this.lineGrid.AllowUserToAddRows = false;
        this.lineGrid.AllowUserToDeleteRows = false;
        this.lineGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lineGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.lineGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.detailColumnOne,
            this.detailColumnTwo,
            this.detailColumnThree,
            this.detailColumnFour,
            this.detailColumnFive,
            this.detailColumnSix,
            this.detailColumnSeven,
            this.detailColumnEight,
            this.detailEditColumn,
            this.detailRemoveColumn});
        this.lineGrid.Location = new System.Drawing.Point(571, 110);
        this.lineGrid.Name = ResourceStrings.Lookup(507018556);
        this.lineGrid.ReadOnly = true;
        this.lineGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.lineGrid.RowHeadersWidth = 5;
        this.lineGrid.RowTemplate.Height = 25;
        this.lineGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.lineGrid.Size = new System.Drawing.Size(674, 146);
        this.lineGrid.TabIndex = 1;
        this.lineGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HandleGridCellClick);
        // 
        // detailColumnOne
        // 
        this.detailColumnOne.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.detailColumnOne.HeaderText = ResourceStrings.Lookup(507018536);
        this.detailColumnOne.Name = ResourceStrings.Lookup(507017098);
        this.detailColumnOne.ReadOnly = true;
        this.detailColumnOne.Visible = false;
        // 
        // detailColumnTwo
        // 
        this.detailColumnTwo.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.detailColumnTwo.HeaderText = ResourceStrings.Lookup(507018587);
        this.detailColumnTwo.Name = ResourceStrings.Lookup(507017153);
        this.detailColumnTwo.ReadOnly = true;
        this.detailColumnTwo.Visible = false;
        // 
        // detailColumnThree
        // 
        this.detailColumnThree.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.detailColumnThree.HeaderText = ResourceStrings.Lookup(506987580);
        this.detailColumnThree.MinimumWidth = 80;
        this.detailColumnThree.Name = ResourceStrings.Lookup(507017214);
        this.detailColumnThree.ReadOnly = true;
        this.detailColumnThree.Width = 180;
        // 
        // detailColumnFour
        // 
        this.detailColumnFour.DataPropertyName = ResourceStrings.Lookup(507018604);
        this.detailColumnFour.HeaderText = ResourceStrings.Lookup(507015015);
        this.detailColumnFour.Name = ResourceStrings.Lookup(507017170);
        this.detailColumnFour.ReadOnly = true;
        this.detailColumnFour.Width = 80;
        // 
        // detailColumnFive
        // 
        this.detailColumnFive.HeaderText = ResourceStrings.Lookup(507090564);
        this.detailColumnFive.Name = ResourceStrings.Lookup(507445531);
        this.detailColumnFive.ReadOnly = true;
        this.detailColumnFive.Width = 80;
        // 
        // detailColumnSix
        // 
        this.detailColumnSix.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.detailColumnSix.HeaderText = ResourceStrings.Lookup(507018708);
        this.detailColumnSix.Name = ResourceStrings.Lookup(507016720);
        this.detailColumnSix.ReadOnly = true;
        // 
        // detailColumnSeven
        // 
        this.detailColumnSeven.DataPropertyName = ResourceStrings.Lookup(507018257);
        this.detailColumnSeven.HeaderText = ResourceStrings.Lookup(507018202);
        this.detailColumnSeven.Name = ResourceStrings.Lookup(507016767);
        this.detailColumnSeven.ReadOnly = true;
        this.detailColumnSeven.Width = 80;
        // 
        // detailColumnEight
        // 
        this.detailColumnEight.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.detailColumnEight.HeaderText = ResourceStrings.Lookup(507018337);
        this.detailColumnEight.Name = ResourceStrings.Lookup(507016783);
        this.detailColumnEight.ReadOnly = true;
        this.detailColumnEight.Visible = false;
        // 
        // detailEditColumn
        // 
        this.detailEditColumn.HeaderText = string.Empty;
        this.detailEditColumn.Name = ResourceStrings.Lookup(507018415);
        this.detailEditColumn.ReadOnly = true;
        this.detailEditColumn.Text = ResourceStrings.Lookup(507018462);
        this.detailEditColumn.UseColumnTextForButtonValue = true;
        this.detailEditColumn.Width = 65;
        // 
        // detailRemoveColumn
        // 
        this.detailRemoveColumn.HeaderText = string.Empty;
        this.detailRemoveColumn.Name = ResourceStrings.Lookup(507018447);
        this.detailRemoveColumn.ReadOnly = true;
        this.detailRemoveColumn.Text = ResourceStrings.Lookup(507018981);
        this.detailRemoveColumn.UseColumnTextForButtonValue = true;
        this.detailRemoveColumn.Width = 65;
        // 
        // dateTab
        // 
        this.dateTab.Controls.Add(this.reportTabs);
        this.dateTab.Controls.Add(this.dateExportButton);
        this.dateTab.Controls.Add(this.dateSummaryGrid);
        this.dateTab.Controls.Add(this.dateSearchButton);
        this.dateTab.Location = new System.Drawing.Point(4, 23);
        this.dateTab.Name = ResourceStrings.Lookup(507313320);
        this.dateTab.Padding = new System.Windows.Forms.Padding(3);
        this.dateTab.Size = new System.Drawing.Size(1252, 321);
        this.dateTab.TabIndex = 4;
        this.dateTab.Text = ResourceStrings.Lookup(507458057);
        this.dateTab.UseVisualStyleBackColor = true;
        // 
        // reportTabs
        // 
        this.reportTabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)));
        this.reportTabs.Controls.Add(this.summaryTab);
        this.reportTabs.Controls.Add(this.detailTabPage);
        this.reportTabs.Controls.Add(this.historyTab);
        this.reportTabs.Location = new System.Drawing.Point(6, 3);
        this.reportTabs.Name = ResourceStrings.Lookup(507095626);
        this.reportTabs.RightToLeftLayout = true;
        this.reportTabs.SelectedIndex = 0;
        this.reportTabs.Size = new System.Drawing.Size(345, 314);
        this.reportTabs.TabIndex = 164;
        // 
        // summaryTab
        // 
        this.summaryTab.Controls.Add(this.variantKeyLabel);
        this.summaryTab.Controls.Add(this.printButton);
        this.summaryTab.Controls.Add(this.closeButton);
        this.summaryTab.Controls.Add(this.dateDetailGrid);
        this.summaryTab.Location = new System.Drawing.Point(4, 23);
        this.summaryTab.Name = ResourceStrings.Lookup(507288789);
        this.summaryTab.Padding = new System.Windows.Forms.Padding(3);
        this.summaryTab.Size = new System.Drawing.Size(337, 287);
        this.summaryTab.TabIndex = 0;
        this.summaryTab.Text = ResourceStrings.Lookup(507458174);
        this.summaryTab.UseVisualStyleBackColor = true;
        // 
        // variantKeyLabel
        // 
        this.variantKeyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.variantKeyLabel.AutoSize = true;
        this.variantKeyLabel.BackColor = System.Drawing.Color.Transparent;
        this.variantKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.variantKeyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.variantKeyLabel.Location = new System.Drawing.Point(163, 8);
        this.variantKeyLabel.Name = ResourceStrings.Lookup(507463972);
        this.variantKeyLabel.Size = new System.Drawing.Size(14, 13);
        this.variantKeyLabel.TabIndex = 181;
        this.variantKeyLabel.Text = ResourceStrings.Lookup(507010920);
        // 
        // printButton
        // 
        this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.printButton.Enabled = false;
        this.printButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 7F, System.Drawing.FontStyle.Bold);
        this.printButton.Location = new System.Drawing.Point(89, 6);
        this.printButton.Name = ResourceStrings.Lookup(507463945);
        this.printButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.printButton.Size = new System.Drawing.Size(53, 19);
        this.printButton.TabIndex = 180;
        this.printButton.Text = ResourceStrings.Lookup(507007057);
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(this.GoToNextPage);
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.Enabled = false;
        this.closeButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 7F, System.Drawing.FontStyle.Bold);
        this.closeButton.Location = new System.Drawing.Point(203, 7);
        this.closeButton.Name = ResourceStrings.Lookup(507463963);
        this.closeButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.closeButton.Size = new System.Drawing.Size(53, 19);
        this.closeButton.TabIndex = 179;
        this.closeButton.Text = ResourceStrings.Lookup(507464749);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.GoToPreviousPage);
        // 
        // dateDetailGrid
        // 
        this.dateDetailGrid.AllowUserToAddRows = false;
        this.dateDetailGrid.AllowUserToDeleteRows = false;
        this.dateDetailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.dateDetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dateDetailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.callColumnOne,
            this.callColumnTwo,
            this.callColumnThree,
            this.callColumnFour,
            this.callColumnFive,
            this.callColumnSix,
            this.callColumnSeven,
            this.callColumnEight,
            this.callColumnNine,
            this.callColumnTen,
            this.callColumnEleven,
            this.callColumnTwelve,
            this.callColumnThirteen,
            this.callFlagColumnOne,
            this.callFlagColumnTwo,
            this.callColumnFourteen,
            this.callColumnFifteen,
            this.callActionColumnOne,
            this.callActionColumnTwo});
        this.dateDetailGrid.Location = new System.Drawing.Point(3, 28);
        this.dateDetailGrid.Name = ResourceStrings.Lookup(507003362);
        this.dateDetailGrid.ReadOnly = true;
        this.dateDetailGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateDetailGrid.RowHeadersWidth = 5;
        this.dateDetailGrid.RowTemplate.Height = 50;
        this.dateDetailGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dateDetailGrid.Size = new System.Drawing.Size(331, 256);
        this.dateDetailGrid.TabIndex = 162;
        // 
        // callColumnOne
        // 
        this.callColumnOne.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.callColumnOne.HeaderText = ResourceStrings.Lookup(506987535);
        this.callColumnOne.Name = ResourceStrings.Lookup(507048968);
        this.callColumnOne.ReadOnly = true;
        this.callColumnOne.Visible = false;
        // 
        // callColumnTwo
        // 
        this.callColumnTwo.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.callColumnTwo.HeaderText = ResourceStrings.Lookup(507018587);
        this.callColumnTwo.Name = ResourceStrings.Lookup(506993162);
        this.callColumnTwo.ReadOnly = true;
        this.callColumnTwo.Visible = false;
        // 
        // callColumnThree
        // 
        this.callColumnThree.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.callColumnThree.HeaderText = ResourceStrings.Lookup(506987580);
        this.callColumnThree.MinimumWidth = 80;
        this.callColumnThree.Name = ResourceStrings.Lookup(506993278);
        this.callColumnThree.ReadOnly = true;
        this.callColumnThree.Width = 150;
        // 
        // callColumnFour
        // 
        this.callColumnFour.DataPropertyName = ResourceStrings.Lookup(507018604);
        dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.callColumnFour.DefaultCellStyle = dataGridViewCellStyle19;
        this.callColumnFour.HeaderText = ResourceStrings.Lookup(507015015);
        this.callColumnFour.Name = ResourceStrings.Lookup(506988425);
        this.callColumnFour.ReadOnly = true;
        this.callColumnFour.Width = 45;
        // 
        // callColumnFive
        // 
        this.callColumnFive.DataPropertyName = ResourceStrings.Lookup(507018638);
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.callColumnFive.DefaultCellStyle = dataGridViewCellStyle13;
        this.callColumnFive.HeaderText = ResourceStrings.Lookup(507015058);
        this.callColumnFive.Name = ResourceStrings.Lookup(507017185);
        this.callColumnFive.ReadOnly = true;
        this.callColumnFive.Width = 50;
        // 
        // callColumnSix
        // 
        this.callColumnSix.DataPropertyName = ResourceStrings.Lookup(507018656);
        dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.callColumnSix.DefaultCellStyle = dataGridViewCellStyle15;
        this.callColumnSix.HeaderText = ResourceStrings.Lookup(507018708);
        this.callColumnSix.Name = ResourceStrings.Lookup(507007172);
        this.callColumnSix.ReadOnly = true;
        this.callColumnSix.Width = 45;
        // 
        // callColumnSeven
        // 
        this.callColumnSeven.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.callColumnSeven.HeaderText = ResourceStrings.Lookup(507018746);
        this.callColumnSeven.Name = ResourceStrings.Lookup(507016704);
        this.callColumnSeven.ReadOnly = true;
        this.callColumnSeven.Visible = false;
        // 
        // callColumnEight
        // 
        this.callColumnEight.DataPropertyName = ResourceStrings.Lookup(506987605);
        dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle21.Format = ResourceStrings.Lookup(507006910);
        this.callColumnEight.DefaultCellStyle = dataGridViewCellStyle21;
        this.callColumnEight.HeaderText = ResourceStrings.Lookup(507018202);
        this.callColumnEight.Name = ResourceStrings.Lookup(506989967);
        this.callColumnEight.ReadOnly = true;
        this.callColumnEight.Width = 52;
        // 
        // callColumnNine
        // 
        this.callColumnNine.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.callColumnNine.HeaderText = ResourceStrings.Lookup(507018354);
        this.callColumnNine.Name = ResourceStrings.Lookup(507016737);
        this.callColumnNine.ReadOnly = true;
        this.callColumnNine.Visible = false;
        // 
        // callColumnTen
        // 
        this.callColumnTen.DataPropertyName = ResourceStrings.Lookup(507018922);
        this.callColumnTen.HeaderText = ResourceStrings.Lookup(507016785);
        this.callColumnTen.Name = ResourceStrings.Lookup(507016785);
        this.callColumnTen.ReadOnly = true;
        this.callColumnTen.Visible = false;
        // 
        // callColumnEleven
        // 
        this.callColumnEleven.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.callColumnEleven.HeaderText = ResourceStrings.Lookup(507018337);
        this.callColumnEleven.Name = ResourceStrings.Lookup(506988481);
        this.callColumnEleven.ReadOnly = true;
        this.callColumnEleven.Visible = false;
        // 
        // callColumnTwelve
        // 
        this.callColumnTwelve.DataPropertyName = ResourceStrings.Lookup(507015075);
        dataGridViewCellStyle23.Format = ResourceStrings.Lookup(507018368);
        dataGridViewCellStyle23.NullValue = null;
        this.callColumnTwelve.DefaultCellStyle = dataGridViewCellStyle23;
        this.callColumnTwelve.HeaderText = ResourceStrings.Lookup(507015120);
        this.callColumnTwelve.Name = ResourceStrings.Lookup(507016830);
        this.callColumnTwelve.ReadOnly = true;
        this.callColumnTwelve.Visible = false;
        // 
        // callColumnThirteen
        // 
        this.callColumnThirteen.DataPropertyName = ResourceStrings.Lookup(506987598);
        this.callColumnThirteen.HeaderText = ResourceStrings.Lookup(507017145);
        this.callColumnThirteen.Name = ResourceStrings.Lookup(507017145);
        this.callColumnThirteen.ReadOnly = true;
        this.callColumnThirteen.Visible = false;
        // 
        // callFlagColumnOne
        // 
        this.callFlagColumnOne.HeaderText = ResourceStrings.Lookup(507016811);
        this.callFlagColumnOne.Name = ResourceStrings.Lookup(507016811);
        this.callFlagColumnOne.ReadOnly = true;
        this.callFlagColumnOne.Visible = false;
        // 
        // callFlagColumnTwo
        // 
        this.callFlagColumnTwo.HeaderText = ResourceStrings.Lookup(507016885);
        this.callFlagColumnTwo.Name = ResourceStrings.Lookup(507016885);
        this.callFlagColumnTwo.ReadOnly = true;
        this.callFlagColumnTwo.Visible = false;
        // 
        // callColumnFourteen
        // 
        this.callColumnFourteen.DataPropertyName = ResourceStrings.Lookup(507016838);
        this.callColumnFourteen.HeaderText = ResourceStrings.Lookup(507016838);
        this.callColumnFourteen.Name = ResourceStrings.Lookup(507016838);
        this.callColumnFourteen.ReadOnly = true;
        this.callColumnFourteen.Visible = false;
        // 
        // callColumnFifteen
        // 
        this.callColumnFifteen.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.callColumnFifteen.HeaderText = ResourceStrings.Lookup(507018536);
        this.callColumnFifteen.Name = ResourceStrings.Lookup(507018536);
        this.callColumnFifteen.ReadOnly = true;
        this.callColumnFifteen.Visible = false;
        // 
        // callActionColumnOne
        // 
        this.callActionColumnOne.HeaderText = string.Empty;
        this.callActionColumnOne.Name = ResourceStrings.Lookup(507363267);
        this.callActionColumnOne.ReadOnly = true;
        this.callActionColumnOne.Text = ResourceStrings.Lookup(507018462);
        this.callActionColumnOne.UseColumnTextForButtonValue = true;
        this.callActionColumnOne.Visible = false;
        this.callActionColumnOne.Width = 65;
        // 
        // callActionColumnTwo
        // 
        this.callActionColumnTwo.HeaderText = string.Empty;
        this.callActionColumnTwo.Name = ResourceStrings.Lookup(507363299);
        this.callActionColumnTwo.ReadOnly = true;
        this.callActionColumnTwo.Text = ResourceStrings.Lookup(507018485);
        this.callActionColumnTwo.UseColumnTextForButtonValue = true;
        this.callActionColumnTwo.Visible = false;
        this.callActionColumnTwo.Width = 40;
        // 
        // detailTabPage
        // 
        this.detailTabPage.Controls.Add(this.reportGrid);
        this.detailTabPage.Location = new System.Drawing.Point(4, 23);
        this.detailTabPage.Name = ResourceStrings.Lookup(507283345);
        this.detailTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.detailTabPage.Size = new System.Drawing.Size(337, 287);
        this.detailTabPage.TabIndex = 1;
        this.detailTabPage.Text = ResourceStrings.Lookup(507458187);
        this.detailTabPage.UseVisualStyleBackColor = true;
        // 
        // reportGrid
        // 
        this.reportGrid.AllowUserToAddRows = false;
        this.reportGrid.AllowUserToDeleteRows = false;
        this.reportGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.reportGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reportColumnOne,
            this.reportColumnTwo,
            this.reportColumnThree,
            this.reportColumnFour,
            this.reportColumnFive});
        this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.reportGrid.Location = new System.Drawing.Point(3, 3);
        this.reportGrid.Name = ResourceStrings.Lookup(506988381);
        this.reportGrid.ReadOnly = true;
        this.reportGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.reportGrid.RowHeadersWidth = 5;
        this.reportGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.reportGrid.Size = new System.Drawing.Size(331, 281);
        this.reportGrid.TabIndex = 148;
        // 
        // reportColumnOne
        // 
        this.reportColumnOne.DataPropertyName = ResourceStrings.Lookup(507007886);
        this.reportColumnOne.HeaderText = string.Empty;
        this.reportColumnOne.Name = ResourceStrings.Lookup(506988365);
        this.reportColumnOne.ReadOnly = true;
        // 
        // reportColumnTwo
        // 
        this.reportColumnTwo.DataPropertyName = ResourceStrings.Lookup(506988400);
        dataGridViewCellStyle37.Format = ResourceStrings.Lookup(507007162);
        dataGridViewCellStyle37.NullValue = null;
        this.reportColumnTwo.DefaultCellStyle = dataGridViewCellStyle37;
        this.reportColumnTwo.HeaderText = ResourceStrings.Lookup(507007147);
        this.reportColumnTwo.Name = ResourceStrings.Lookup(506990334);
        this.reportColumnTwo.ReadOnly = true;
        this.reportColumnTwo.Width = 75;
        // 
        // reportColumnThree
        // 
        this.reportColumnThree.DataPropertyName = ResourceStrings.Lookup(506988384);
        dataGridViewCellStyle39.Format = ResourceStrings.Lookup(506988432);
        dataGridViewCellStyle39.NullValue = null;
        this.reportColumnThree.DefaultCellStyle = dataGridViewCellStyle39;
        this.reportColumnThree.HeaderText = ResourceStrings.Lookup(506988440);
        this.reportColumnThree.Name = ResourceStrings.Lookup(507208793);
        this.reportColumnThree.ReadOnly = true;
        this.reportColumnThree.Width = 70;
        // 
        // reportColumnFour
        // 
        this.reportColumnFour.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.reportColumnFour.HeaderText = ResourceStrings.Lookup(506988502);
        this.reportColumnFour.Name = ResourceStrings.Lookup(507208806);
        this.reportColumnFour.ReadOnly = true;
        // 
        // reportColumnFive
        // 
        this.reportColumnFive.DataPropertyName = ResourceStrings.Lookup(506988526);
        this.reportColumnFive.HeaderText = ResourceStrings.Lookup(506988060);
        this.reportColumnFive.Name = ResourceStrings.Lookup(506988526);
        this.reportColumnFive.ReadOnly = true;
        // 
        // historyTab
        // 
        this.historyTab.Controls.Add(this.historyTotalLabel);
        this.historyTab.Controls.Add(this.historyFilterBox);
        this.historyTab.Controls.Add(this.historyFilterButton);
        this.historyTab.Controls.Add(this.historyDateLabel);
        this.historyTab.Controls.Add(this.historyUserLabel);
        this.historyTab.Controls.Add(this.historyExportButton);
        this.historyTab.Location = new System.Drawing.Point(4, 23);
        this.historyTab.Name = ResourceStrings.Lookup(507282894);
        this.historyTab.Padding = new System.Windows.Forms.Padding(3);
        this.historyTab.Size = new System.Drawing.Size(337, 287);
        this.historyTab.TabIndex = 2;
        this.historyTab.Text = ResourceStrings.Lookup(507458264);
        this.historyTab.UseVisualStyleBackColor = true;
        // 
        // historyTotalLabel
        // 
        this.historyTotalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.historyTotalLabel.AutoSize = true;
        this.historyTotalLabel.Location = new System.Drawing.Point(235, 106);
        this.historyTotalLabel.Name = ResourceStrings.Lookup(507458287);
        this.historyTotalLabel.Size = new System.Drawing.Size(47, 14);
        this.historyTotalLabel.TabIndex = 169;
        this.historyTotalLabel.Text = ResourceStrings.Lookup(507066852);
        // 
        // historyFilterBox
        // 
        this.historyFilterBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.historyFilterBox.Location = new System.Drawing.Point(36, 125);
        this.historyFilterBox.MaxLength = 798;
        this.historyFilterBox.Multiline = true;
        this.historyFilterBox.Name = ResourceStrings.Lookup(507457809);
        this.historyFilterBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.historyFilterBox.Size = new System.Drawing.Size(249, 100);
        this.historyFilterBox.TabIndex = 168;
        this.historyFilterBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // historyFilterButton
        // 
        this.historyFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.historyFilterButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.historyFilterButton.Location = new System.Drawing.Point(36, 239);
        this.historyFilterButton.Name = ResourceStrings.Lookup(507457805);
        this.historyFilterButton.Size = new System.Drawing.Size(249, 32);
        this.historyFilterButton.TabIndex = 167;
        this.historyFilterButton.Text = ResourceStrings.Lookup(507078007);
        this.historyFilterButton.UseVisualStyleBackColor = true;
        this.historyFilterButton.Click += new System.EventHandler(this.SaveCustomerNote);
        // 
        // historyDateLabel
        // 
        this.historyDateLabel.AutoSize = true;
        this.historyDateLabel.Location = new System.Drawing.Point(112, 19);
        this.historyDateLabel.Name = ResourceStrings.Lookup(507457831);
        this.historyDateLabel.Size = new System.Drawing.Size(21, 14);
        this.historyDateLabel.TabIndex = 166;
        this.historyDateLabel.Text = ResourceStrings.Lookup(506993926);
        // 
        // historyUserLabel
        // 
        this.historyUserLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.historyUserLabel.AutoSize = true;
        this.historyUserLabel.Location = new System.Drawing.Point(172, 19);
        this.historyUserLabel.Name = ResourceStrings.Lookup(507457874);
        this.historyUserLabel.Size = new System.Drawing.Size(61, 14);
        this.historyUserLabel.TabIndex = 165;
        this.historyUserLabel.Text = ResourceStrings.Lookup(507457860);
        // 
        // historyExportButton
        // 
        this.historyExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.historyExportButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.historyExportButton.Location = new System.Drawing.Point(36, 42);
        this.historyExportButton.Name = ResourceStrings.Lookup(507457895);
        this.historyExportButton.Size = new System.Drawing.Size(249, 56);
        this.historyExportButton.TabIndex = 164;
        this.historyExportButton.Text = ResourceStrings.Lookup(507457938);
        this.historyExportButton.UseVisualStyleBackColor = true;
        this.historyExportButton.Click += new System.EventHandler(this.DeleteCustomer);
        // 
        // dateExportButton
        // 
        this.dateExportButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.dateExportButton.Location = new System.Drawing.Point(353, 11);
        this.dateExportButton.Name = ResourceStrings.Lookup(507464518);
        this.dateExportButton.Size = new System.Drawing.Size(182, 30);
        this.dateExportButton.TabIndex = 163;
        this.dateExportButton.Text = ResourceStrings.Lookup(507464574);
        this.dateExportButton.UseVisualStyleBackColor = true;
        this.dateExportButton.Click += new System.EventHandler(this.OnSearchAllClick);
        // 
        // dateSummaryGrid
        // 
        this.dateSummaryGrid.AllowUserToAddRows = false;
        this.dateSummaryGrid.AllowUserToDeleteRows = false;
        this.dateSummaryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.dateSummaryGrid.ColumnHeadersHeight = 30;
        this.dateSummaryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dateSummaryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rowColumnOne,
            this.rowColumnTwo,
            this.rowColumnThree,
            this.rowColumnFour,
            this.rowColumnFive,
            this.rowColumnSix,
            this.rowColumnSeven,
            this.rowColumnEight,
            this.rowColumnNine,
            this.rowColumnTen,
            this.rowColumnEleven,
            this.editColumn,
            this.deleteColumn});
        this.dateSummaryGrid.Location = new System.Drawing.Point(353, 47);
        this.dateSummaryGrid.Name = ResourceStrings.Lookup(507464956);
        this.dateSummaryGrid.ReadOnly = true;
        this.dateSummaryGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateSummaryGrid.RowHeadersWidth = 5;
        this.dateSummaryGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateSummaryGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.dateSummaryGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
        this.dateSummaryGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        this.dateSummaryGrid.RowTemplate.Height = 50;
        this.dateSummaryGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dateSummaryGrid.Size = new System.Drawing.Size(893, 268);
        this.dateSummaryGrid.TabIndex = 107;
        this.dateSummaryGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellClick);
        this.dateSummaryGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.OnGridDataError);
        // 
        // rowColumnOne
        // 
        this.rowColumnOne.DataPropertyName = ResourceStrings.Lookup(506993176);
        this.rowColumnOne.HeaderText = ResourceStrings.Lookup(506987873);
        this.rowColumnOne.Name = ResourceStrings.Lookup(506993409);
        this.rowColumnOne.ReadOnly = true;
        this.rowColumnOne.Width = 70;
        // 
        // rowColumnTwo
        // 
        this.rowColumnTwo.DataPropertyName = ResourceStrings.Lookup(507464940);
        this.rowColumnTwo.HeaderText = ResourceStrings.Lookup(507096237);
        this.rowColumnTwo.Name = ResourceStrings.Lookup(507093147);
        this.rowColumnTwo.ReadOnly = true;
        this.rowColumnTwo.Width = 70;
        // 
        // rowColumnThree
        // 
        this.rowColumnThree.DataPropertyName = ResourceStrings.Lookup(506988384);
        dataGridViewCellStyle31.Format = ResourceStrings.Lookup(507093355);
        dataGridViewCellStyle31.NullValue = null;
        this.rowColumnThree.DefaultCellStyle = dataGridViewCellStyle31;
        this.rowColumnThree.HeaderText = ResourceStrings.Lookup(507093395);
        this.rowColumnThree.Name = ResourceStrings.Lookup(507093384);
        this.rowColumnThree.ReadOnly = true;
        this.rowColumnThree.Width = 80;
        // 
        // rowColumnFour
        // 
        this.rowColumnFour.DataPropertyName = ResourceStrings.Lookup(506988400);
        dataGridViewCellStyle33.Format = ResourceStrings.Lookup(506987169);
        dataGridViewCellStyle33.NullValue = null;
        this.rowColumnFour.DefaultCellStyle = dataGridViewCellStyle33;
        this.rowColumnFour.HeaderText = ResourceStrings.Lookup(507464476);
        this.rowColumnFour.Name = ResourceStrings.Lookup(507464503);
        this.rowColumnFour.ReadOnly = true;
        // 
        // rowColumnFive
        // 
        this.rowColumnFive.DataPropertyName = ResourceStrings.Lookup(507093435);
        this.rowColumnFive.HeaderText = ResourceStrings.Lookup(507464483);
        this.rowColumnFive.Name = ResourceStrings.Lookup(507093451);
        this.rowColumnFive.ReadOnly = true;
        // 
        // rowColumnSix
        // 
        this.rowColumnSix.DataPropertyName = ResourceStrings.Lookup(507002990);
        this.rowColumnSix.HeaderText = ResourceStrings.Lookup(507093498);
        this.rowColumnSix.Name = ResourceStrings.Lookup(507093019);
        this.rowColumnSix.ReadOnly = true;
        // 
        // rowColumnSeven
        // 
        this.rowColumnSeven.DataPropertyName = ResourceStrings.Lookup(506986765);
        dataGridViewCellStyle35.Format = ResourceStrings.Lookup(506987608);
        this.rowColumnSeven.DefaultCellStyle = dataGridViewCellStyle35;
        this.rowColumnSeven.HeaderText = ResourceStrings.Lookup(507011007);
        this.rowColumnSeven.Name = ResourceStrings.Lookup(507093002);
        this.rowColumnSeven.ReadOnly = true;
        this.rowColumnSeven.Width = 70;
        // 
        // rowColumnEight
        // 
        this.rowColumnEight.DataPropertyName = ResourceStrings.Lookup(507018173);
        dataGridViewCellStyle43.Format = ResourceStrings.Lookup(506987608);
        this.rowColumnEight.DefaultCellStyle = dataGridViewCellStyle43;
        this.rowColumnEight.HeaderText = ResourceStrings.Lookup(507060513);
        this.rowColumnEight.Name = ResourceStrings.Lookup(507093053);
        this.rowColumnEight.ReadOnly = true;
        this.rowColumnEight.Width = 65;
        // 
        // rowColumnNine
        // 
        this.rowColumnNine.DataPropertyName = ResourceStrings.Lookup(507038289);
        dataGridViewCellStyle45.Format = ResourceStrings.Lookup(506987608);
        this.rowColumnNine.DefaultCellStyle = dataGridViewCellStyle45;
        this.rowColumnNine.HeaderText = ResourceStrings.Lookup(506992768);
        this.rowColumnNine.Name = ResourceStrings.Lookup(507093079);
        this.rowColumnNine.ReadOnly = true;
        this.rowColumnNine.Width = 65;
        // 
        // rowColumnTen
        // 
        this.rowColumnTen.DataPropertyName = ResourceStrings.Lookup(507038243);
        dataGridViewCellStyle41.Format = ResourceStrings.Lookup(506987608);
        this.rowColumnTen.DefaultCellStyle = dataGridViewCellStyle41;
        this.rowColumnTen.HeaderText = ResourceStrings.Lookup(507049598);
        this.rowColumnTen.Name = ResourceStrings.Lookup(507093062);
        this.rowColumnTen.ReadOnly = true;
        this.rowColumnTen.Width = 65;
        // 
        // rowColumnEleven
        // 
        this.rowColumnEleven.DataPropertyName = ResourceStrings.Lookup(507012012);
        dataGridViewCellStyle29.Format = ResourceStrings.Lookup(506987608);
        this.rowColumnEleven.DefaultCellStyle = dataGridViewCellStyle29;
        this.rowColumnEleven.HeaderText = ResourceStrings.Lookup(507018202);
        this.rowColumnEleven.Name = ResourceStrings.Lookup(507093065);
        this.rowColumnEleven.ReadOnly = true;
        this.rowColumnEleven.Width = 70;
        // 
        // editColumn
        // 
        this.editColumn.HeaderText = string.Empty;
        this.editColumn.Name = ResourceStrings.Lookup(507093739);
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = ResourceStrings.Lookup(507051805);
        this.editColumn.UseColumnTextForButtonValue = true;
        this.editColumn.Width = 57;
        // 
        // deleteColumn
        // 
        this.deleteColumn.HeaderText = string.Empty;
        this.deleteColumn.Name = ResourceStrings.Lookup(507459464);
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Text = ResourceStrings.Lookup(507018462);
        this.deleteColumn.UseColumnTextForButtonValue = true;
        this.deleteColumn.Width = 57;
        // 
        // dateSearchButton
        // 
        this.dateSearchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.dateSearchButton.Location = new System.Drawing.Point(541, 11);
        this.dateSearchButton.Name = ResourceStrings.Lookup(507464603);
        this.dateSearchButton.Size = new System.Drawing.Size(182, 30);
        this.dateSearchButton.TabIndex = 106;
        this.dateSearchButton.Text = ResourceStrings.Lookup(507464631);
        this.dateSearchButton.UseVisualStyleBackColor = true;
        this.dateSearchButton.Click += new System.EventHandler(this.OnSearchByIdClick);
        // 
        // reportTab
        // 
        this.reportTab.Controls.Add(this.typeLabel);
        this.reportTab.Controls.Add(this.typeSearchBox);
        this.reportTab.Controls.Add(this.typeSearchButton);
        this.reportTab.Controls.Add(this.reportDateLabel);
        this.reportTab.Controls.Add(this.typeCodeBox);
        this.reportTab.Controls.Add(this.typeNameBox);
        this.reportTab.Location = new System.Drawing.Point(4, 23);
        this.reportTab.Name = ResourceStrings.Lookup(507095684);
        this.reportTab.Padding = new System.Windows.Forms.Padding(3);
        this.reportTab.Size = new System.Drawing.Size(1252, 321);
        this.reportTab.TabIndex = 1;
        this.reportTab.Text = ResourceStrings.Lookup(507458013);
        this.reportTab.UseVisualStyleBackColor = true;
        // 
        // typeLabel
        // 
        this.typeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.typeLabel.AutoSize = true;
        this.typeLabel.BackColor = System.Drawing.Color.Transparent;
        this.typeLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.typeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.typeLabel.Location = new System.Drawing.Point(1169, 55);
        this.typeLabel.Name = ResourceStrings.Lookup(506993906);
        this.typeLabel.Size = new System.Drawing.Size(51, 13);
        this.typeLabel.TabIndex = 119;
        this.typeLabel.Text = ResourceStrings.Lookup(507066852);
        // 
        // typeSearchBox
        // 
        this.typeSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.typeSearchBox.Location = new System.Drawing.Point(702, 57);
        this.typeSearchBox.MaxLength = 255;
        this.typeSearchBox.Multiline = true;
        this.typeSearchBox.Name = ResourceStrings.Lookup(507457554);
        this.typeSearchBox.Size = new System.Drawing.Size(462, 60);
        this.typeSearchBox.TabIndex = 117;
        this.typeSearchBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // typeSearchButton
        // 
        this.typeSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.typeSearchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.typeSearchButton.Location = new System.Drawing.Point(702, 134);
        this.typeSearchButton.Name = ResourceStrings.Lookup(507457551);
        this.typeSearchButton.Size = new System.Drawing.Size(154, 40);
        this.typeSearchButton.TabIndex = 118;
        this.typeSearchButton.Text = ResourceStrings.Lookup(507457597);
        this.typeSearchButton.UseVisualStyleBackColor = true;
        this.typeSearchButton.Click += new System.EventHandler(this.AddCodeEntryA);
        // 
        // reportDateLabel
        // 
        this.reportDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.reportDateLabel.AutoSize = true;
        this.reportDateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.reportDateLabel.Location = new System.Drawing.Point(1169, 24);
        this.reportDateLabel.Name = ResourceStrings.Lookup(506993883);
        this.reportDateLabel.Size = new System.Drawing.Size(29, 13);
        this.reportDateLabel.TabIndex = 116;
        this.reportDateLabel.Text = ResourceStrings.Lookup(507073283);
        // 
        // typeCodeBox
        // 
        this.typeCodeBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.typeCodeBox.FormattingEnabled = true;
        this.typeCodeBox.Location = new System.Drawing.Point(946, 20);
        this.typeCodeBox.Name = ResourceStrings.Lookup(507457578);
        this.typeCodeBox.Size = new System.Drawing.Size(19, 22);
        this.typeCodeBox.TabIndex = 115;
        this.typeCodeBox.Visible = false;
        this.typeCodeBox.SelectedIndexChanged += new System.EventHandler(this.SyncCodeListB);
        // 
        // typeNameBox
        // 
        this.typeNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.typeNameBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeNameBox.FormattingEnabled = true;
        this.typeNameBox.Location = new System.Drawing.Point(929, 20);
        this.typeNameBox.Name = ResourceStrings.Lookup(507457626);
        this.typeNameBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.typeNameBox.Size = new System.Drawing.Size(235, 22);
        this.typeNameBox.TabIndex = 114;
        this.typeNameBox.SelectedIndexChanged += new System.EventHandler(this.SyncCodeListA);
        // 
        // thirdTab
        // 
        this.thirdTab.Controls.Add(this.detailLabelFive);
        this.thirdTab.Controls.Add(this.detailLabelSix);
        this.thirdTab.Controls.Add(this.rowSearchBox);
        this.thirdTab.Controls.Add(this.rowSearchButton);
        this.thirdTab.Controls.Add(this.subTypeCodeBox);
        this.thirdTab.Controls.Add(this.subTypeNameBox);
        this.thirdTab.Location = new System.Drawing.Point(4, 23);
        this.thirdTab.Name = ResourceStrings.Lookup(507095766);
        this.thirdTab.Size = new System.Drawing.Size(1252, 321);
        this.thirdTab.TabIndex = 2;
        this.thirdTab.Text = ResourceStrings.Lookup(507457612);
        this.thirdTab.UseVisualStyleBackColor = true;
        // 
        // detailLabelFive
        // 
        this.detailLabelFive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.detailLabelFive.AutoSize = true;
        this.detailLabelFive.BackColor = System.Drawing.Color.Transparent;
        this.detailLabelFive.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.detailLabelFive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.detailLabelFive.Location = new System.Drawing.Point(1170, 51);
        this.detailLabelFive.Name = ResourceStrings.Lookup(507051034);
        this.detailLabelFive.Size = new System.Drawing.Size(51, 13);
        this.detailLabelFive.TabIndex = 126;
        this.detailLabelFive.Text = ResourceStrings.Lookup(507066852);
        // 
        // detailLabelSix
        // 
        this.detailLabelSix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.detailLabelSix.AutoSize = true;
        this.detailLabelSix.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.detailLabelSix.Location = new System.Drawing.Point(1170, 20);
        this.detailLabelSix.Name = ResourceStrings.Lookup(507051790);
        this.detailLabelSix.Size = new System.Drawing.Size(29, 13);
        this.detailLabelSix.TabIndex = 125;
        this.detailLabelSix.Text = ResourceStrings.Lookup(507073283);
        // 
        // rowSearchBox
        // 
        this.rowSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.rowSearchBox.Location = new System.Drawing.Point(702, 47);
        this.rowSearchBox.MaxLength = 255;
        this.rowSearchBox.Multiline = true;
        this.rowSearchBox.Name = ResourceStrings.Lookup(507457669);
        this.rowSearchBox.Size = new System.Drawing.Size(462, 60);
        this.rowSearchBox.TabIndex = 123;
        this.rowSearchBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // rowSearchButton
        // 
        this.rowSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.rowSearchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.rowSearchButton.Location = new System.Drawing.Point(702, 136);
        this.rowSearchButton.Name = ResourceStrings.Lookup(507457724);
        this.rowSearchButton.Size = new System.Drawing.Size(154, 40);
        this.rowSearchButton.TabIndex = 124;
        this.rowSearchButton.Text = ResourceStrings.Lookup(507457597);
        this.rowSearchButton.UseVisualStyleBackColor = true;
        this.rowSearchButton.Click += new System.EventHandler(this.AddCodeEntryB);
        // 
        // subTypeCodeBox
        // 
        this.subTypeCodeBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.subTypeCodeBox.FormattingEnabled = true;
        this.subTypeCodeBox.Location = new System.Drawing.Point(956, 20);
        this.subTypeCodeBox.Name = ResourceStrings.Lookup(507457750);
        this.subTypeCodeBox.Size = new System.Drawing.Size(19, 22);
        this.subTypeCodeBox.TabIndex = 121;
        this.subTypeCodeBox.Visible = false;
        this.subTypeCodeBox.SelectedIndexChanged += new System.EventHandler(this.SyncGroupListB);
        // 
        // subTypeNameBox
        // 
        this.subTypeNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.subTypeNameBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.subTypeNameBox.FormattingEnabled = true;
        this.subTypeNameBox.Location = new System.Drawing.Point(929, 20);
        this.subTypeNameBox.Name = ResourceStrings.Lookup(507457730);
        this.subTypeNameBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.subTypeNameBox.Size = new System.Drawing.Size(235, 22);
        this.subTypeNameBox.TabIndex = 120;
        this.subTypeNameBox.SelectedIndexChanged += new System.EventHandler(this.SyncGroupListA);
        // 
        // fourthTab
        // 
        this.fourthTab.Controls.Add(this.subTypeLabel);
        this.fourthTab.Controls.Add(this.subTypeSearchBox);
        this.fourthTab.Controls.Add(this.subTypeSearchButton);
        this.fourthTab.Controls.Add(this.subTypeSearchLabel);
        this.fourthTab.Controls.Add(this.groupCodeBox);
        this.fourthTab.Controls.Add(this.groupNameBox);
        this.fourthTab.Location = new System.Drawing.Point(4, 23);
        this.fourthTab.Name = ResourceStrings.Lookup(507281644);
        this.fourthTab.Size = new System.Drawing.Size(1252, 321);
        this.fourthTab.TabIndex = 3;
        this.fourthTab.Text = ResourceStrings.Lookup(507457776);
        this.fourthTab.UseVisualStyleBackColor = true;
        // 
        // subTypeLabel
        // 
        this.subTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.subTypeLabel.AutoSize = true;
        this.subTypeLabel.BackColor = System.Drawing.Color.Transparent;
        this.subTypeLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.subTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.subTypeLabel.Location = new System.Drawing.Point(1171, 63);
        this.subTypeLabel.Name = ResourceStrings.Lookup(506993722);
        this.subTypeLabel.Size = new System.Drawing.Size(51, 13);
        this.subTypeLabel.TabIndex = 131;
        this.subTypeLabel.Text = ResourceStrings.Lookup(507066852);
        // 
        // subTypeSearchBox
        // 
        this.subTypeSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.subTypeSearchBox.Location = new System.Drawing.Point(703, 63);
        this.subTypeSearchBox.MaxLength = 255;
        this.subTypeSearchBox.Multiline = true;
        this.subTypeSearchBox.Name = ResourceStrings.Lookup(507461439);
        this.subTypeSearchBox.Size = new System.Drawing.Size(462, 60);
        this.subTypeSearchBox.TabIndex = 129;
        this.subTypeSearchBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // subTypeSearchButton
        // 
        this.subTypeSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.subTypeSearchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.subTypeSearchButton.Location = new System.Drawing.Point(703, 142);
        this.subTypeSearchButton.Name = ResourceStrings.Lookup(507461418);
        this.subTypeSearchButton.Size = new System.Drawing.Size(154, 40);
        this.subTypeSearchButton.TabIndex = 130;
        this.subTypeSearchButton.Text = ResourceStrings.Lookup(507457597);
        this.subTypeSearchButton.UseVisualStyleBackColor = true;
        this.subTypeSearchButton.Click += new System.EventHandler(this.AddRateEntry);
        // 
        // subTypeSearchLabel
        // 
        this.subTypeSearchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.subTypeSearchLabel.AutoSize = true;
        this.subTypeSearchLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.subTypeSearchLabel.Location = new System.Drawing.Point(1172, 28);
        this.subTypeSearchLabel.Name = ResourceStrings.Lookup(506994095);
        this.subTypeSearchLabel.Size = new System.Drawing.Size(29, 13);
        this.subTypeSearchLabel.TabIndex = 128;
        this.subTypeSearchLabel.Text = ResourceStrings.Lookup(507073283);
        // 
        // groupCodeBox
        // 
        this.groupCodeBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.groupCodeBox.FormattingEnabled = true;
        this.groupCodeBox.Location = new System.Drawing.Point(956, 36);
        this.groupCodeBox.Name = ResourceStrings.Lookup(507461469);
        this.groupCodeBox.Size = new System.Drawing.Size(19, 22);
        this.groupCodeBox.TabIndex = 127;
        this.groupCodeBox.Visible = false;
        this.groupCodeBox.SelectedIndexChanged += new System.EventHandler(this.SyncRateListB);
        // 
        // groupNameBox
        // 
        this.groupNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.groupNameBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupNameBox.FormattingEnabled = true;
        this.groupNameBox.Location = new System.Drawing.Point(930, 27);
        this.groupNameBox.Name = ResourceStrings.Lookup(507461450);
        this.groupNameBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupNameBox.Size = new System.Drawing.Size(235, 22);
        this.groupNameBox.TabIndex = 126;
        this.groupNameBox.SelectedIndexChanged += new System.EventHandler(this.SyncRateListA);
        // 
        // detailTab
        // 
        this.detailTab.Controls.Add(this.detailRefreshButton);
        this.detailTab.Controls.Add(this.detailGrid);
        this.detailTab.Location = new System.Drawing.Point(4, 23);
        this.detailTab.Name = ResourceStrings.Lookup(507308117);
        this.detailTab.Padding = new System.Windows.Forms.Padding(3);
        this.detailTab.Size = new System.Drawing.Size(1252, 321);
        this.detailTab.TabIndex = 5;
        this.detailTab.Text = ResourceStrings.Lookup(507461498);
        this.detailTab.UseVisualStyleBackColor = true;
        // 
        // detailRefreshButton
        // 
        this.detailRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.detailRefreshButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.detailRefreshButton.Location = new System.Drawing.Point(702, 11);
        this.detailRefreshButton.Name = ResourceStrings.Lookup(507461591);
        this.detailRefreshButton.Size = new System.Drawing.Size(182, 30);
        this.detailRefreshButton.TabIndex = 125;
        this.detailRefreshButton.Text = ResourceStrings.Lookup(507461582);
        this.detailRefreshButton.UseVisualStyleBackColor = true;
        this.detailRefreshButton.Click += new System.EventHandler(this.RefreshCustomerGrid);
        // 
        // detailGrid
        // 
        this.detailGrid.AllowUserToAddRows = false;
        this.detailGrid.AllowUserToDeleteRows = false;
        this.detailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.detailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.detailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.historyColumnOne,
            this.historyColumnTwo,
            this.historyColumnThree,
            this.historyColumnFour,
            this.historyColumnFive});
        this.detailGrid.Location = new System.Drawing.Point(10, 47);
        this.detailGrid.Name = ResourceStrings.Lookup(507008185);
        this.detailGrid.ReadOnly = true;
        this.detailGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.detailGrid.RowHeadersWidth = 5;
        this.detailGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.detailGrid.Size = new System.Drawing.Size(1236, 268);
        this.detailGrid.TabIndex = 124;
        // 
        // historyColumnOne
        // 
        this.historyColumnOne.DataPropertyName = ResourceStrings.Lookup(507066829);
        this.historyColumnOne.HeaderText = ResourceStrings.Lookup(507008801);
        this.historyColumnOne.Name = ResourceStrings.Lookup(507008801);
        this.historyColumnOne.ReadOnly = true;
        this.historyColumnOne.Visible = false;
        // 
        // historyColumnTwo
        // 
        this.historyColumnTwo.DataPropertyName = ResourceStrings.Lookup(507066731);
        dataGridViewCellStyle27.Format = ResourceStrings.Lookup(507066876);
        dataGridViewCellStyle27.NullValue = null;
        this.historyColumnTwo.DefaultCellStyle = dataGridViewCellStyle27;
        this.historyColumnTwo.HeaderText = ResourceStrings.Lookup(507007147);
        this.historyColumnTwo.Name = ResourceStrings.Lookup(507066731);
        this.historyColumnTwo.ReadOnly = true;
        this.historyColumnTwo.Width = 120;
        // 
        // historyColumnThree
        // 
        this.historyColumnThree.DataPropertyName = ResourceStrings.Lookup(507064507);
        this.historyColumnThree.HeaderText = ResourceStrings.Lookup(506994589);
        this.historyColumnThree.Name = ResourceStrings.Lookup(507066783);
        this.historyColumnThree.ReadOnly = true;
        this.historyColumnThree.Width = 120;
        // 
        // historyColumnFour
        // 
        this.historyColumnFour.DataPropertyName = ResourceStrings.Lookup(507065258);
        this.historyColumnFour.HeaderText = ResourceStrings.Lookup(507073283);
        this.historyColumnFour.Name = ResourceStrings.Lookup(507010476);
        this.historyColumnFour.ReadOnly = true;
        this.historyColumnFour.Width = 150;
        // 
        // historyColumnFive
        // 
        this.historyColumnFive.DataPropertyName = ResourceStrings.Lookup(507066766);
        dataGridViewCellStyle25.Format = ResourceStrings.Lookup(507006910);
        dataGridViewCellStyle25.NullValue = null;
        this.historyColumnFive.DefaultCellStyle = dataGridViewCellStyle25;
        this.historyColumnFive.HeaderText = ResourceStrings.Lookup(507066852);
        this.historyColumnFive.Name = ResourceStrings.Lookup(507066766);
        this.historyColumnFive.ReadOnly = true;
        this.historyColumnFive.Width = 750;
        // 
        // typeSearchLabel
        // 
        this.typeSearchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.typeSearchLabel.AutoSize = true;
        this.typeSearchLabel.BackColor = System.Drawing.Color.Transparent;
        this.typeSearchLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.typeSearchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.typeSearchLabel.Location = new System.Drawing.Point(115, 41);
        this.typeSearchLabel.Name = ResourceStrings.Lookup(506993892);
        this.typeSearchLabel.Size = new System.Drawing.Size(45, 13);
        this.typeSearchLabel.TabIndex = 111;
        this.typeSearchLabel.Text = ResourceStrings.Lookup(507061227);
        // 
        // rowSearchLabel
        // 
        this.rowSearchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.rowSearchLabel.AutoSize = true;
        this.rowSearchLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.rowSearchLabel.Location = new System.Drawing.Point(115, 1);
        this.rowSearchLabel.Name = ResourceStrings.Lookup(506993685);
        this.rowSearchLabel.Size = new System.Drawing.Size(42, 13);
        this.rowSearchLabel.TabIndex = 108;
        this.rowSearchLabel.Text = ResourceStrings.Lookup(507144142);
        // 
        // extraOneBox
        // 
        this.extraOneBox.Location = new System.Drawing.Point(27, 4);
        this.extraOneBox.Name = ResourceStrings.Lookup(506987548);
        this.extraOneBox.ReadOnly = true;
        this.extraOneBox.Size = new System.Drawing.Size(94, 20);
        this.extraOneBox.TabIndex = 87;
        this.extraOneBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // extraTwoBox
        // 
        this.extraTwoBox.Location = new System.Drawing.Point(29, 30);
        this.extraTwoBox.Name = ResourceStrings.Lookup(507051677);
        this.extraTwoBox.Size = new System.Drawing.Size(94, 20);
        this.extraTwoBox.TabIndex = 85;
        this.extraTwoBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // extraThreeBox
        // 
        this.extraThreeBox.Location = new System.Drawing.Point(29, 107);
        this.extraThreeBox.Name = ResourceStrings.Lookup(507051660);
        this.extraThreeBox.Size = new System.Drawing.Size(50, 20);
        this.extraThreeBox.TabIndex = 82;
        this.extraThreeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // extraFourBox
        // 
        this.extraFourBox.Location = new System.Drawing.Point(81, 108);
        this.extraFourBox.Name = ResourceStrings.Lookup(507051711);
        this.extraFourBox.Size = new System.Drawing.Size(80, 20);
        this.extraFourBox.TabIndex = 80;
        this.extraFourBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // extraFiveBox
        // 
        this.extraFiveBox.Location = new System.Drawing.Point(27, 82);
        this.extraFiveBox.Name = ResourceStrings.Lookup(507051694);
        this.extraFiveBox.Size = new System.Drawing.Size(50, 20);
        this.extraFiveBox.TabIndex = 2;
        this.extraFiveBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // extraSixBox
        // 
        this.extraSixBox.Location = new System.Drawing.Point(81, 82);
        this.extraSixBox.Name = ResourceStrings.Lookup(507051286);
        this.extraSixBox.Size = new System.Drawing.Size(80, 20);
        this.extraSixBox.TabIndex = 1;
        this.extraSixBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // extraSevenBox
        // 
        this.extraSevenBox.Location = new System.Drawing.Point(27, 131);
        this.extraSevenBox.Name = ResourceStrings.Lookup(507461607);
        this.extraSevenBox.ReadOnly = true;
        this.extraSevenBox.Size = new System.Drawing.Size(91, 20);
        this.extraSevenBox.TabIndex = 4;
        this.extraSevenBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // extraEightBox
        // 
        this.extraEightBox.Location = new System.Drawing.Point(29, 56);
        this.extraEightBox.Name = ResourceStrings.Lookup(507461142);
        this.extraEightBox.ReadOnly = true;
        this.extraEightBox.Size = new System.Drawing.Size(94, 20);
        this.extraEightBox.TabIndex = 0;
        this.extraEightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // extraOneLabel
        // 
        this.extraOneLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.extraOneLabel.AutoSize = true;
        this.extraOneLabel.BackColor = System.Drawing.Color.Transparent;
        this.extraOneLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.extraOneLabel.Location = new System.Drawing.Point(54, 555);
        this.extraOneLabel.Name = ResourceStrings.Lookup(507017458);
        this.extraOneLabel.Size = new System.Drawing.Size(93, 14);
        this.extraOneLabel.TabIndex = 59;
        this.extraOneLabel.Text = ResourceStrings.Lookup(507017444);
        // 
        // refreshTimer
        // 
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 300000;
        this.refreshTimer.Tick += new System.EventHandler(this.PostDataSave);
        // 
        // sizeBox
        // 
        this.sizeBox.FormattingEnabled = true;
        this.sizeBox.Location = new System.Drawing.Point(6, 57);
        this.sizeBox.Name = ResourceStrings.Lookup(507051640);
        this.sizeBox.Size = new System.Drawing.Size(10, 21);
        this.sizeBox.TabIndex = 110;
        // 
        // colorBox
        // 
        this.colorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.colorBox.FormattingEnabled = true;
        this.colorBox.Location = new System.Drawing.Point(6, 57);
        this.colorBox.Name = ResourceStrings.Lookup(507010684);
        this.colorBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.colorBox.Size = new System.Drawing.Size(145, 21);
        this.colorBox.TabIndex = 109;
        // 
        // styleBox
        // 
        this.styleBox.FormattingEnabled = true;
        this.styleBox.Location = new System.Drawing.Point(6, 17);
        this.styleBox.Name = ResourceStrings.Lookup(507051729);
        this.styleBox.Size = new System.Drawing.Size(10, 21);
        this.styleBox.TabIndex = 107;
        // 
        // seasonBox
        // 
        this.seasonBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.seasonBox.FormattingEnabled = true;
        this.seasonBox.Location = new System.Drawing.Point(6, 17);
        this.seasonBox.Name = ResourceStrings.Lookup(507051713);
        this.seasonBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.seasonBox.Size = new System.Drawing.Size(145, 21);
        this.seasonBox.TabIndex = 106;
        // 
        // detailLabelOne
        // 
        this.detailLabelOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.detailLabelOne.AutoSize = true;
        this.detailLabelOne.BackColor = System.Drawing.Color.Transparent;
        this.detailLabelOne.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.detailLabelOne.Location = new System.Drawing.Point(393, 555);
        this.detailLabelOne.Name = ResourceStrings.Lookup(507017683);
        this.detailLabelOne.Size = new System.Drawing.Size(117, 14);
        this.detailLabelOne.TabIndex = 63;
        this.detailLabelOne.Text = ResourceStrings.Lookup(507448600);
        // 
        // detailLabelTwo
        // 
        this.detailLabelTwo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.detailLabelTwo.AutoSize = true;
        this.detailLabelTwo.BackColor = System.Drawing.Color.Transparent;
        this.detailLabelTwo.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.detailLabelTwo.Location = new System.Drawing.Point(366, 555);
        this.detailLabelTwo.Name = ResourceStrings.Lookup(507017696);
        this.detailLabelTwo.Size = new System.Drawing.Size(21, 14);
        this.detailLabelTwo.TabIndex = 62;
        this.detailLabelTwo.Text = ResourceStrings.Lookup(507017962);
        // 
        // detailLabelThree
        // 
        this.detailLabelThree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.detailLabelThree.AutoSize = true;
        this.detailLabelThree.BackColor = System.Drawing.Color.Transparent;
        this.detailLabelThree.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.detailLabelThree.Location = new System.Drawing.Point(549, 555);
        this.detailLabelThree.Name = ResourceStrings.Lookup(507017240);
        this.detailLabelThree.Size = new System.Drawing.Size(114, 14);
        this.detailLabelThree.TabIndex = 65;
        this.detailLabelThree.Text = ResourceStrings.Lookup(507461145);
        // 
        // detailLabelFour
        // 
        this.detailLabelFour.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.detailLabelFour.AutoSize = true;
        this.detailLabelFour.BackColor = System.Drawing.Color.Transparent;
        this.detailLabelFour.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.detailLabelFour.Location = new System.Drawing.Point(522, 555);
        this.detailLabelFour.Name = ResourceStrings.Lookup(506992638);
        this.detailLabelFour.Size = new System.Drawing.Size(21, 14);
        this.detailLabelFour.TabIndex = 64;
        this.detailLabelFour.Text = ResourceStrings.Lookup(507003235);
        // 
        // quantityTitleLabel
        // 
        this.quantityTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.quantityTitleLabel.AutoSize = true;
        this.quantityTitleLabel.BackColor = System.Drawing.Color.Transparent;
        this.quantityTitleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.quantityTitleLabel.Location = new System.Drawing.Point(702, 555);
        this.quantityTitleLabel.Name = ResourceStrings.Lookup(507051231);
        this.quantityTitleLabel.Size = new System.Drawing.Size(152, 14);
        this.quantityTitleLabel.TabIndex = 67;
        this.quantityTitleLabel.Text = ResourceStrings.Lookup(507461166);
        // 
        // priceTitleLabel
        // 
        this.priceTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.priceTitleLabel.AutoSize = true;
        this.priceTitleLabel.BackColor = System.Drawing.Color.Transparent;
        this.priceTitleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.priceTitleLabel.Location = new System.Drawing.Point(675, 555);
        this.priceTitleLabel.Name = ResourceStrings.Lookup(507461243);
        this.priceTitleLabel.Size = new System.Drawing.Size(21, 14);
        this.priceTitleLabel.TabIndex = 66;
        this.priceTitleLabel.Text = ResourceStrings.Lookup(506993708);
        // 
        // historyFilterLabel
        // 
        this.historyFilterLabel.AutoSize = true;
        this.historyFilterLabel.BackColor = System.Drawing.Color.Transparent;
        this.historyFilterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.historyFilterLabel.Location = new System.Drawing.Point(88, 7);
        this.historyFilterLabel.Name = ResourceStrings.Lookup(507461229);
        this.historyFilterLabel.Size = new System.Drawing.Size(25, 13);
        this.historyFilterLabel.TabIndex = 126;
        this.historyFilterLabel.Text = ResourceStrings.Lookup(507461272);
        // 
        // historyClearButton
        // 
        this.historyClearButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.historyClearButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.historyClearButton.Location = new System.Drawing.Point(16, 22);
        this.historyClearButton.Name = ResourceStrings.Lookup(507007410);
        this.historyClearButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.historyClearButton.Size = new System.Drawing.Size(45, 25);
        this.historyClearButton.TabIndex = 125;
        this.historyClearButton.Text = ResourceStrings.Lookup(507007057);
        this.historyClearButton.UseVisualStyleBackColor = true;
        this.historyClearButton.Click += new System.EventHandler(this.SaveContactPhone);
        // 
        // historyCountLabel
        // 
        this.historyCountLabel.AutoSize = true;
        this.historyCountLabel.BackColor = System.Drawing.Color.Transparent;
        this.historyCountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.historyCountLabel.Location = new System.Drawing.Point(153, 29);
        this.historyCountLabel.Name = ResourceStrings.Lookup(507461262);
        this.historyCountLabel.Size = new System.Drawing.Size(61, 13);
        this.historyCountLabel.TabIndex = 124;
        this.historyCountLabel.Text = ResourceStrings.Lookup(507461296);
        // 
        // historyAmountBox
        // 
        this.historyAmountBox.Location = new System.Drawing.Point(67, 26);
        this.historyAmountBox.Name = ResourceStrings.Lookup(507461333);
        this.historyAmountBox.Size = new System.Drawing.Size(80, 20);
        this.historyAmountBox.TabIndex = 123;
        this.historyAmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // autoRefreshTimer
        // 
        this.autoRefreshTimer.Enabled = true;
        this.autoRefreshTimer.Tick += new System.EventHandler(this.OnPhoneLeave);
        // 
        // callPanel
        // 
        this.callPanel.BackColor = System.Drawing.Color.Transparent;
        this.callPanel.Controls.Add(this.historyFilterLabel);
        this.callPanel.Controls.Add(this.historyClearButton);
        this.callPanel.Controls.Add(this.historyCountLabel);
        this.callPanel.Controls.Add(this.historyAmountBox);
        this.callPanel.Location = new System.Drawing.Point(27, 4);
        this.callPanel.Name = ResourceStrings.Lookup(507007390);
        this.callPanel.Size = new System.Drawing.Size(216, 48);
        this.callPanel.TabIndex = 127;
        // 
        // BillingForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1340, 578);
        this.Controls.Add(this.callPanel);
        this.Controls.Add(this.quantityTitleLabel);
        this.Controls.Add(this.priceTitleLabel);
        this.Controls.Add(this.detailLabelThree);
        this.Controls.Add(this.detailLabelFour);
        this.Controls.Add(this.detailLabelOne);
        this.Controls.Add(this.detailLabelTwo);
        this.Controls.Add(this.extraOneLabel);
        this.Controls.Add(this.mainTabs);
        this.Controls.Add(this.rowCaption);
        this.Controls.Add(this.dateCaption);
        this.Controls.Add(this.discountCaption);
        this.Controls.Add(this.reportCaption);
        this.Controls.Add(this.footerLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.titlePanel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507414350);
        this.Text = ResourceStrings.Lookup(507461316);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.HandleLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawGradientBackground);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
        this.Resize += new System.EventHandler(this.HandleResize);
        this.titlePanel.ResumeLayout(false);
        this.titlePanel.PerformLayout();
        this.mainTabs.ResumeLayout(false);
        this.mainTab.ResumeLayout(false);
        this.mainTab.PerformLayout();
        this.datePanel.ResumeLayout(false);
        this.datePanel.PerformLayout();
        this.regionPanel.ResumeLayout(false);
        this.regionPanel.PerformLayout();
        this.entryPanel.ResumeLayout(false);
        this.entryPanel.PerformLayout();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.customerPanel.ResumeLayout(false);
        this.customerPanel.PerformLayout();
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lineGrid)).EndInit();
        this.dateTab.ResumeLayout(false);
        this.reportTabs.ResumeLayout(false);
        this.summaryTab.ResumeLayout(false);
        this.summaryTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateDetailGrid)).EndInit();
        this.detailTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
        this.historyTab.ResumeLayout(false);
        this.historyTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateSummaryGrid)).EndInit();
        this.reportTab.ResumeLayout(false);
        this.reportTab.PerformLayout();
        this.thirdTab.ResumeLayout(false);
        this.thirdTab.PerformLayout();
        this.fourthTab.ResumeLayout(false);
        this.fourthTab.PerformLayout();
        this.detailTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
        this.callPanel.ResumeLayout(false);
        this.callPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
