using System;
using System.Windows.Forms;

public sealed class SalesReportForm4 : Form {
    private Label titleLabel;
    private DataGridView resultsGrid;
    private ComboBox sectionIdCombo;
    private ComboBox sectionCombo;
    private ComboBox classIdCombo;
    private ComboBox classCombo;
    private Label classLabel;
    private Label sectionLabel;
    private Button sectionButton;
    private Button classButton;
    private CheckBox allSubjectsCheckBox;
    private ComboBox subjectIdCombo;
    private ComboBox subjectCombo;
    private Label subjectLabel;
    private RadioButton allRadio;
    private RadioButton bySectionRadio;
    private RadioButton byClassRadio;
    private Button allButton;
    private TextBox searchTextBox;
    private RadioButton localTotalRadio;
    private RadioButton overallTotalRadio;
    private GroupBox totalGroupBox;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn studentIdColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn subjectColumn;
    private DataGridViewTextBoxColumn statusColumn;
    private DataGridViewTextBoxColumn subjectExamColumn;
    private DataGridViewTextBoxColumn effortColumn;
    private DataGridViewTextBoxColumn effortTotalColumn;
    private DataGridViewTextBoxColumn finalTotalColumn;
    private DataGridViewTextBoxColumn supplementaryColumn;
    private DataGridViewTextBoxColumn totalColumn;
    private DataGridViewButtonColumn printColumn;
    private CheckBox limitCheckBox;
    private Label limitLabel;
    private Button confirmButton;
    private GroupBox controlsGroupBox;
    private Label searchLabel;
    private TextBox limitTextBox;
    private GroupBox registerGroupBox;
    private RadioButton fullStatementRadio;
    private RadioButton shortStatementRadio;
    private GroupBox typeGroupBox;
    private RadioButton subjectTotalRadio;
    private RadioButton overallTypeRadio;
    private ComboBox yearIdCombo;
    private ComboBox yearCombo;
    private Label yearLabel;

    private int viewMode = 0;  // 1<=>LoadAll, 2<=>LoadByClass, 3<=>LoadBySection, 4<=>LoadBySearch

    public SalesReportForm4() {
        InitializeComponent();
        if (RuntimeFlags.IsNotLocked()) {
            resultsGrid.Columns["v"].Visible = false;
        }
        if (ConfigLoader.Options.YearMode == 0) {
            yearCombo.Visible = false;
            yearLabel.Visible = false;
        }
        if (!RuntimeFlags.CanEdit() && !RuntimeFlags.CanImport()) {
            effortColumn.Visible = false;
        }
        if (!RuntimeFlags.CanSave() && !RuntimeFlags.CanRefresh()) {
            effortTotalColumn.Visible = false;
        }
        if (!RuntimeFlags.CanDelete() && !RuntimeFlags.CanImport() && !RuntimeFlags.CanRefresh() && !RuntimeFlags.CanExport()) {
            finalTotalColumn.Visible = false;
        }
        if (!RuntimeFlags.CanPrint()) {
            supplementaryColumn.Visible = false;
        }
    }

    private void Form_Load(object sender, EventArgs e) {
        GroupRepository groupRepository = new GroupRepository();
        GroupInfo[] groups = groupRepository.GetGroups(new bool[0]);
        classCombo.Items.Clear();
        classIdCombo.Items.Clear();
        foreach (GroupInfo group in groups) {
            classCombo.Items.Add(group.Name);
            classIdCombo.Items.Add(group.Id);
        }
        ItemRepository2 itemRepository = new ItemRepository2();
        foreach (ItemRecord2 item in itemRepository.GetAllItems()) {
            yearCombo.Items.Add(item.Name);
            yearIdCombo.Items.Add(item.Id);
        }
        yearIdCombo.Text = EntryRepository.GetCurrentLevel().ToString();
        allSubjectsCheckBox.Checked = true;
        allRadio.Checked = true;
        WindowState = FormWindowState.Maximized;
    }

    private void Form_Resize(object sender, EventArgs e) {
        titleLabel.Left = (Width - titleLabel.Width) / 2;
        Invalidate();
    }

    private void Form_Paint(object sender, PaintEventArgs e) {
        try {
            float position = 0f;
            float step = 0f;
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new System.Drawing.Point(0, ClientSize.Height),
                new System.Drawing.Point(0, 0),
                System.Drawing.Color.Red,
                System.Drawing.Color.Red);

            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new System.Drawing.Color[] {
                RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor
            };
            blend.Positions = new float[] {
                0f, position, 1f
            };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();
            position += step;
            if (position > 1f || position < 0f) {
                step = -step;
            }
        } catch {
        }
    }

    private void ClassCombo_SelectedIndexChanged(object sender, EventArgs e) {
        classIdCombo.SelectedIndex = classCombo.SelectedIndex;
    }

    private void ClassIdCombo_SelectedIndexChanged(object sender, EventArgs e) {
        classCombo.SelectedIndex = classIdCombo.SelectedIndex;
        if (classIdCombo.SelectedIndex != -1) {
            int classId = int.Parse(classIdCombo.Text);
            sectionCombo.Items.Clear();
            sectionIdCombo.Items.Clear();
            CategoryRepository repository = new CategoryRepository();
            CategoryRow[] sections = repository.GetFilteredPages(classId);
            foreach (CategoryRow section in sections) {
                sectionCombo.Items.Add(section.Name);
                sectionIdCombo.Items.Add(section.Id);
            }
        }
    }

    private void SectionIdCombo_SelectedIndexChanged(object sender, EventArgs e) {
        sectionCombo.SelectedIndex = sectionIdCombo.SelectedIndex;
    }

    private void SectionCombo_SelectedIndexChanged(object sender, EventArgs e) {
        sectionIdCombo.SelectedIndex = sectionCombo.SelectedIndex;
    }

    private void SectionButton_Click(object sender, EventArgs e) {
        if (subjectIdCombo.SelectedIndex == -1 && !allSubjectsCheckBox.Checked) {
            MessageBox.Show("اختر مادة من فضلك");
            subjectCombo.Focus();
        } else if (sectionIdCombo.SelectedIndex == -1) {
            MessageBox.Show("لابد من اختيار قسم التدريس");
        } else {
            LoadBySection();
        }
    }

    private void LoadBySection() {
        viewMode = 3;
        int subjectId = 0;
        int.TryParse(subjectIdCombo.Text, out subjectId);
        ProductQuery query = new ProductQuery();
        int sectionId = 0;
        int.TryParse(sectionIdCombo.Text, out sectionId);
        int yearId = 0;
        int.TryParse(yearIdCombo.Text, out yearId);
        resultsGrid.DataSource = query.SelectProducts(yearId, localTotalRadio.Checked, 0, sectionId, subjectId, false, false, 0d, new string[0]).Tables[0];
    }

    private void ClassButton_Click(object sender, EventArgs e) {
        if (subjectIdCombo.SelectedIndex == -1 && !allSubjectsCheckBox.Checked) {
            MessageBox.Show("اختر مادة من فضلك");
            subjectCombo.Focus();
        } else if (classIdCombo.SelectedIndex == -1) {
            MessageBox.Show("لابد من اختيار مرحلة الدراسة");
        } else {
            LoadByClass();
        }
    }

    private void LoadByClass() {
        viewMode = 2;
        int subjectId = 0;
        int.TryParse(subjectIdCombo.Text, out subjectId);
        ProductQuery query = new ProductQuery();
        int classId = 0;
        int.TryParse(classIdCombo.Text, out classId);
        int yearId = 0;
        int.TryParse(yearIdCombo.Text, out yearId);
        resultsGrid.DataSource = query.SelectProducts(yearId, localTotalRadio.Checked, classId, 0, subjectId, false, false, 0d, new string[0]).Tables[0];
    }

    private void SubjectCombo_SelectedIndexChanged(object sender, EventArgs e) {
        subjectIdCombo.SelectedIndex = subjectCombo.SelectedIndex;
    }

    private void SubjectIdCombo_SelectedIndexChanged(object sender, EventArgs e) {
        subjectCombo.SelectedIndex = subjectIdCombo.SelectedIndex;
    }

    private void AllSubjectsCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (allSubjectsCheckBox.Checked) {
            subjectCombo.Enabled = false;
            subjectCombo.SelectedIndex = -1;
        } else {
            subjectCombo.Enabled = true;
        }
    }

    private void ByClassRadio_CheckedChanged(object sender, EventArgs e) {
        if (byClassRadio.Checked) {
            classButton.Visible = true;
            sectionButton.Visible = false;
            classLabel.Visible = true;
            sectionCombo.Visible = false;
            classCombo.Visible = true;
            sectionLabel.Visible = false;
            allButton.Visible = false;
        }
    }

    private void BySectionRadio_CheckedChanged(object sender, EventArgs e) {
        if (bySectionRadio.Checked) {
            classButton.Visible = false;
            sectionButton.Visible = true;
            classLabel.Visible = true;
            classCombo.Visible = true;
            sectionCombo.Visible = true;
            sectionLabel.Visible = true;
            allButton.Visible = false;
        }
    }

    private void AllRadio_CheckedChanged(object sender, EventArgs e) {
        if (allRadio.Checked) {
            allButton.Visible = true;
            classButton.Visible = false;
            sectionButton.Visible = false;
            classCombo.Visible = false;
            sectionCombo.Visible = false;
            classLabel.Visible = false;
            sectionLabel.Visible = false;
        }
    }

    private void AllButton_Click(object sender, EventArgs e) {
        if (subjectIdCombo.SelectedIndex == -1 && !allSubjectsCheckBox.Checked) {
            MessageBox.Show("اختر مادة من فضلك");
            subjectCombo.Focus();
        } else {
            LoadAll();
        }
    }

    private void LoadAll() {
        viewMode = 1;
        int subjectId = 0;
        int.TryParse(subjectIdCombo.Text, out subjectId);
        ProductQuery query = new ProductQuery();
        int yearId = 0;
        int.TryParse(yearIdCombo.Text, out yearId);
        resultsGrid.DataSource = query.SelectProducts(yearId, localTotalRadio.Checked, 0, 0, subjectId, false, false, 0d, new string[0]).Tables[0];
    }

    private void SearchTextBox_Enter(object sender, EventArgs e) {
    }

    private void SearchTextBox_TextChanged(object sender, EventArgs e) {
        if (subjectIdCombo.SelectedIndex == -1 && !allSubjectsCheckBox.Checked) {
            MessageBox.Show("اختر مادة من فضلك");
            subjectCombo.Focus();
        } else {
            LoadBySearch();
        }
    }

    private void LoadBySearch() {
        viewMode = 4;
        int subjectId = 0;
        int.TryParse(subjectIdCombo.Text, out subjectId);
        if (byClassRadio.Checked && classCombo.SelectedIndex == -1) {
            MessageBox.Show("لابد من اختيار مرحلة الدراسة");
        } else {
            int classId = 0;
            if (byClassRadio.Checked) {
                int.TryParse(classIdCombo.Text, out classId);
            }
            if (bySectionRadio.Checked && sectionCombo.SelectedIndex == -1) {
                MessageBox.Show("لابد من اختيار قسم التدريس");
            } else {
                int sectionId = 0;
                if (bySectionRadio.Checked) {
                    int.TryParse(sectionIdCombo.Text, out sectionId);
                }
                ProductQuery query = new ProductQuery();
                int yearId = 0;
                int.TryParse(yearIdCombo.Text, out yearId);
                resultsGrid.DataSource = query.SelectProducts(yearId, localTotalRadio.Checked, classId, sectionId, subjectId, false, false, 0d, new string[] {
                    searchTextBox.Text
                }).Tables[0];
            }
        }
    }

    private void ResultsGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
        if (e.RowIndex != -1 && e.ColumnIndex >= 0) {
            if (resultsGrid.Columns[e.ColumnIndex].Name == "print") {
                int recordId = int.Parse(resultsGrid.Rows[e.RowIndex].Cells["id"].Value.ToString());
                int studentId = int.Parse(resultsGrid.Rows[e.RowIndex].Cells["studentid"].Value.ToString());
                RecordEditForm editForm = new RecordEditForm(false, new int[] { recordId, studentId });
                editForm.ShowDialog();
                if (RecordEditForm.ResultId != 0) {
                    ReloadResults();
                }
            }
        }
    }

    private void ReloadResults() {
        if (viewMode == 1) LoadAll();
        else if (viewMode == 2) LoadByClass();
        else if (viewMode == 3) LoadBySection();
        else if (viewMode == 4) LoadBySearch();
    }

    private void ResultsGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
        for (int i = 0; i < resultsGrid.Rows.Count; i++) {
            double threshold = 0d;
            if (subjectTotalRadio.Checked) {
                double.TryParse(resultsGrid.Rows[i].Cells["المجموع_الكلي"].Value.ToString(), out threshold);
            } else {
                double.TryParse(resultsGrid.Rows[i].Cells["امتحانات_التكميلي"].Value.ToString(), out threshold);
            }
            if (threshold == 0d) {
            } else {
                threshold = System.Math.Round(threshold, 2);
                double subjectExam = double.Parse(resultsGrid.Rows[i].Cells["امتحانات_المادة"].Value.ToString());
                double effort = double.Parse(resultsGrid.Rows[i].Cells["سعي"].Value.ToString());
                double effortTotal = double.Parse(resultsGrid.Rows[i].Cells["مجموع_امتحانات"].Value.ToString());
                double finalTotal = double.Parse(resultsGrid.Rows[i].Cells["المجموع_النهائي"].Value.ToString());
                double supplementary = double.Parse(resultsGrid.Rows[i].Cells["امتحانات_التكميلي"].Value.ToString());
                if (subjectExam < threshold) resultsGrid.Rows[i].Cells["امتحانات_المادة"].Style.BackColor = System.Drawing.Color.Red;
                if (effort < threshold) resultsGrid.Rows[i].Cells["سعي"].Style.BackColor = System.Drawing.Color.Red;
                if (effortTotal < threshold) resultsGrid.Rows[i].Cells["مجموع_امتحانات"].Style.BackColor = System.Drawing.Color.Red;
                if (finalTotal < threshold) resultsGrid.Rows[i].Cells["المجموع_النهائي"].Style.BackColor = System.Drawing.Color.Red;
                if (supplementary < threshold) resultsGrid.Rows[i].Cells["امتحانات_التكميلي"].Style.BackColor = System.Drawing.Color.Red;
            }
        }
    }

    private void LimitTextBox_KeyPress(object sender, KeyPressEventArgs e) {
        string text = ((TextBox)sender).Text;
        int dotIndex = text.LastIndexOf('.');
        if (dotIndex == text.Length - 3 && text.Length > 2 && e.KeyChar != (char)Keys.Back) {
            e.Handled = true;
        } else if (e.KeyChar == '.') {
            string current = text;
            for (int i = 0; i < current.Length; i++) {
                if (current[i] == '.') {
                    e.Handled = true;
                    break;
                }
            }
        } else if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back) {
            e.Handled = false;
        } else {
            e.Handled = true;
        }
    }

    private void ConfirmButton_Click(object sender, EventArgs e) {
        if (subjectIdCombo.SelectedIndex == -1 && !allSubjectsCheckBox.Checked) {
            MessageBox.Show("اختر مادة من فضلك");
            return;
        }
        double limit = 0d;
        double.TryParse(limitTextBox.Text, out limit);
        if (limitCheckBox.Checked && limit == 0d) {
            MessageBox.Show("لابد من ادخال قيمة حد التسجيل وذلك من خلال مربع الادخال");
            return;
        }
        int subjectId = 0;
        int.TryParse(subjectIdCombo.Text, out subjectId);
        if (byClassRadio.Checked && classCombo.SelectedIndex == -1) {
            MessageBox.Show("لابد من اختيار مرحلة الدراسة");
        } else {
            int classId = 0;
            if (byClassRadio.Checked) int.TryParse(classIdCombo.Text, out classId);
            if (bySectionRadio.Checked && sectionCombo.SelectedIndex == -1) {
                MessageBox.Show("لابد من اختيار قسم التدريس");
            } else {
                int sectionId = 0;
                if (bySectionRadio.Checked) int.TryParse(sectionIdCombo.Text, out sectionId);
                string[] searchTerms = new string[0];
                if (viewMode == 4) {
                    searchTerms = new string[] { searchTextBox.Text };
                }
                ProductQuery query = new ProductQuery();
                if (shortStatementRadio.Checked) {
                    string description = string.Empty;
                    if (limitCheckBox.Checked) description = "اجراء العمليات وكتابة النتائج للطلبة الذين لديهم " + limit + " مادة وأكثر ";
                    else description = description = "اجراء العمليات وكتابة النتائج للطلبة الذين لديهم " + limit + " مادة فقط ";
                    DialogResult answer = MessageBox.Show("لابد من التأكد من النتائج المعروضة وفيما اذا كان " + description + " تريد المتابعة ", "تثبيت النتائج", MessageBoxButtons.YesNo);
                    if (answer == DialogResult.Yes) {
                        int yearId = 0;
                        int.TryParse(yearIdCombo.Text, out yearId);
                        query.UpdatePrices(yearId, localTotalRadio.Checked, classId, sectionId, subjectId, true, limitCheckBox.Checked, limit, searchTerms);
                        ReloadResults();
                    }
                } else {
                    int yearId = 0;
                    int.TryParse(yearIdCombo.Text, out yearId);
                    resultsGrid.DataSource = query.SelectProducts(yearId, localTotalRadio.Checked, classId, sectionId, subjectId, true, limitCheckBox.Checked, limit, searchTerms).Tables[0];
                }
            }
        }
    }

    private void YearCombo_SelectedIndexChanged(object sender, EventArgs e) {
        yearIdCombo.SelectedIndex = yearCombo.SelectedIndex;
    }

    private void YearIdCombo_SelectedIndexChanged(object sender, EventArgs e) {
        yearCombo.SelectedIndex = yearIdCombo.SelectedIndex;
        if (yearIdCombo.SelectedIndex != -1) {
            int yearId = 0;
            int.TryParse(yearIdCombo.Text, out yearId);
            subjectCombo.Items.Clear();
            subjectIdCombo.Items.Clear();
            AccountLookup lookup = new AccountLookup();
            CatalogItem[] subjects = lookup.GetByParent(yearId);
            foreach (CatalogItem subject in subjects) {
                subjectCombo.Items.Add(subject.AccountName);
                subjectIdCombo.Items.Add(subject.AccountId);
            }
            if (yearId == EntryRepository.GetCurrentLevel() && !allSubjectsCheckBox.Checked) {
                subjectIdCombo.Text = EntryRepository.GetCurrentGroupId().ToString();
            }
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region
    private void InitializeComponent() {
        this.titleLabel = new Label();
        this.resultsGrid = new DataGridView();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.studentIdColumn = new DataGridViewTextBoxColumn();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.subjectColumn = new DataGridViewTextBoxColumn();
        this.statusColumn = new DataGridViewTextBoxColumn();
        this.subjectExamColumn = new DataGridViewTextBoxColumn();
        this.effortColumn = new DataGridViewTextBoxColumn();
        this.effortTotalColumn = new DataGridViewTextBoxColumn();
        this.finalTotalColumn = new DataGridViewTextBoxColumn();
        this.supplementaryColumn = new DataGridViewTextBoxColumn();
        this.totalColumn = new DataGridViewTextBoxColumn();
        this.printColumn = new DataGridViewButtonColumn();
        this.sectionIdCombo = new ComboBox();
        this.sectionCombo = new ComboBox();
        this.classIdCombo = new ComboBox();
        this.classCombo = new ComboBox();
        this.classLabel = new Label();
        this.sectionLabel = new Label();
        this.sectionButton = new Button();
        this.classButton = new Button();
        this.allSubjectsCheckBox = new CheckBox();
        this.subjectIdCombo = new ComboBox();
        this.subjectCombo = new ComboBox();
        this.subjectLabel = new Label();
        this.allRadio = new RadioButton();
        this.bySectionRadio = new RadioButton();
        this.byClassRadio = new RadioButton();
        this.allButton = new Button();
        this.searchTextBox = new TextBox();
        this.localTotalRadio = new RadioButton();
        this.overallTotalRadio = new RadioButton();
        this.totalGroupBox = new GroupBox();
        this.controlsGroupBox = new GroupBox();
        this.searchLabel = new Label();
        this.confirmButton = new Button();
        this.limitLabel = new Label();
        this.limitCheckBox = new CheckBox();
        this.limitTextBox = new TextBox();
        this.registerGroupBox = new GroupBox();
        this.fullStatementRadio = new RadioButton();
        this.shortStatementRadio = new RadioButton();
        this.typeGroupBox = new GroupBox();
        this.subjectTotalRadio = new RadioButton();
        this.overallTypeRadio = new RadioButton();
        this.yearIdCombo = new ComboBox();
        this.yearCombo = new ComboBox();
        this.yearLabel = new Label();
        ((System.ComponentModel.ISupportInitialize)this.resultsGrid).BeginInit();
        this.totalGroupBox.SuspendLayout();
        this.controlsGroupBox.SuspendLayout();
        this.registerGroupBox.SuspendLayout();
        this.typeGroupBox.SuspendLayout();
        this.SuspendLayout();
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(459, 11);
        this.titleLabel.Name = "ماده_امتحانات";
        this.titleLabel.Size = new System.Drawing.Size(287, 43);
        this.titleLabel.TabIndex = 112;
        this.titleLabel.Text = "الطلبة الراسبون";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.resultsGrid.AllowUserToAddRows = false;
        this.resultsGrid.AllowUserToDeleteRows = false;
        this.resultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.resultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.resultsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.idColumn, this.studentIdColumn, this.nameColumn, this.subjectColumn, this.statusColumn, this.subjectExamColumn, this.effortColumn, this.effortTotalColumn, this.finalTotalColumn, this.supplementaryColumn, this.totalColumn,
            this.printColumn
        });
        this.resultsGrid.Location = new System.Drawing.Point(33, 128);
        this.resultsGrid.MultiSelect = false;
        this.resultsGrid.Name = "الطلبه_الراسبيون";
        this.resultsGrid.ReadOnly = true;
        this.resultsGrid.RightToLeft = RightToLeft.Yes;
        this.resultsGrid.RowHeadersWidth = 25;
        this.resultsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
        this.resultsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        this.resultsGrid.RowTemplate.Height = 35;
        this.resultsGrid.Size = new System.Drawing.Size(1154, 449);
        this.resultsGrid.TabIndex = 147;
        this.resultsGrid.CellClick += new DataGridViewCellEventHandler(this.ResultsGrid_CellClick);
        this.resultsGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.ResultsGrid_DataBindingComplete);
        this.idColumn.DataPropertyName = "معرف_المادة";
        this.idColumn.HeaderText = "معرف_المادة";
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = "id";
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = DataGridViewTriState.True;
        this.idColumn.Visible = false;
        this.idColumn.Width = 55;
        this.studentIdColumn.DataPropertyName = "تسجيل";
        this.studentIdColumn.HeaderText = "تسجيل";
        this.studentIdColumn.Name = "studentid";
        this.studentIdColumn.ReadOnly = true;
        this.studentIdColumn.Visible = false;
        this.nameColumn.DataPropertyName = "اسم_الطالب";
        this.nameColumn.HeaderText = "الاسم";
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = "name";
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 240;
        this.subjectColumn.DataPropertyName = "اسم_المادة";
        this.subjectColumn.HeaderText = "المادة";
        this.subjectColumn.Name = "header";
        this.subjectColumn.ReadOnly = true;
        this.subjectColumn.Width = 70;
        this.statusColumn.DataPropertyName = "case";
        this.statusColumn.HeaderText = "الحالة";
        this.statusColumn.Name = "v";
        this.statusColumn.ReadOnly = true;
        this.statusColumn.Width = 80;
        this.subjectExamColumn.DataPropertyName = "امتحانات_المادة";
        this.subjectExamColumn.DefaultCellStyle = new DataGridViewCellStyle() {
            Format = "N1",
            NullValue = null
        };
        this.subjectExamColumn.HeaderText = "امتحانات المادة";
        this.subjectExamColumn.Name = "امتحانات_المادة";
        this.subjectExamColumn.ReadOnly = true;
        this.subjectExamColumn.Width = 70;
        this.effortColumn.DataPropertyName = "سعي";
        this.effortColumn.HeaderText = "امتحانات";
        this.effortColumn.Name = "سعي";
        this.effortColumn.ReadOnly = true;
        this.effortColumn.Width = 70;
        this.effortTotalColumn.DataPropertyName = "مجموع_امتحانات";
        this.effortTotalColumn.HeaderText = "م_سعي";
        this.effortTotalColumn.Name = "مجموع_امتحانات";
        this.effortTotalColumn.ReadOnly = true;
        this.effortTotalColumn.Width = 70;
        this.finalTotalColumn.DataPropertyName = "المجموع_النهائي";
        this.finalTotalColumn.HeaderText = "م_اعداد";
        this.finalTotalColumn.Name = "المجموع_النهائي";
        this.finalTotalColumn.ReadOnly = true;
        this.finalTotalColumn.Width = 70;
        this.supplementaryColumn.DataPropertyName = "امتحانات_التكميلي";
        this.supplementaryColumn.HeaderText = "المجموع الكلي";
        this.supplementaryColumn.Name = "امتحانات_التكميلي";
        this.supplementaryColumn.ReadOnly = true;
        this.supplementaryColumn.Width = 70;
        this.totalColumn.DataPropertyName = "مجموع";
        this.totalColumn.DefaultCellStyle = new DataGridViewCellStyle() {
            Format = "N1",
            NullValue = null
        };
        this.totalColumn.HeaderText = "مجموع المادة";
        this.totalColumn.Name = "المجموع_الكلي";
        this.totalColumn.ReadOnly = true;
        this.printColumn.HeaderText = "";
        this.printColumn.Name = "print";
        this.printColumn.ReadOnly = true;
        this.printColumn.Text = "طباعة";
        this.printColumn.UseColumnTextForButtonValue = true;
        this.sectionIdCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.sectionIdCombo.FormattingEnabled = true;
        this.sectionIdCombo.Location = new System.Drawing.Point(271, 39);
        this.sectionIdCombo.Name = "section";
        this.sectionIdCombo.Size = new System.Drawing.Size(10, 21);
        this.sectionIdCombo.TabIndex = 109;
        this.sectionIdCombo.Visible = false;
        this.sectionIdCombo.SelectedIndexChanged += new EventHandler(this.SectionIdCombo_SelectedIndexChanged);
        this.sectionCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.sectionCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.sectionCombo.FormattingEnabled = true;
        this.sectionCombo.Location = new System.Drawing.Point(209, 37);
        this.sectionCombo.Name = "section_id";
        this.sectionCombo.RightToLeft = RightToLeft.Yes;
        this.sectionCombo.Size = new System.Drawing.Size(153, 21);
        this.sectionCombo.TabIndex = 1;
        this.sectionCombo.SelectedIndexChanged += new EventHandler(this.SectionCombo_SelectedIndexChanged);
        this.classIdCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.classIdCombo.FormattingEnabled = true;
        this.classIdCombo.Location = new System.Drawing.Point(271, 9);
        this.classIdCombo.Name = "classs";
        this.classIdCombo.Size = new System.Drawing.Size(10, 21);
        this.classIdCombo.TabIndex = 103;
        this.classIdCombo.Visible = false;
        this.classIdCombo.SelectedIndexChanged += new EventHandler(this.ClassIdCombo_SelectedIndexChanged);
        this.classCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.classCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.classCombo.FormattingEnabled = true;
        this.classCombo.Location = new System.Drawing.Point(208, 10);
        this.classCombo.Name = "class_id";
        this.classCombo.RightToLeft = RightToLeft.Yes;
        this.classCombo.Size = new System.Drawing.Size(154, 21);
        this.classCombo.TabIndex = 0;
        this.classCombo.SelectedIndexChanged += new EventHandler(this.ClassCombo_SelectedIndexChanged);
        this.classLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.classLabel.AutoSize = true;
        this.classLabel.BackColor = System.Drawing.Color.Transparent;
        this.classLabel.ImeMode = ImeMode.NoControl;
        this.classLabel.Location = new System.Drawing.Point(368, 13);
        this.classLabel.Name = "label1";
        this.classLabel.Size = new System.Drawing.Size(48, 13);
        this.classLabel.TabIndex = 153;
        this.classLabel.Text = "المرحلة : ";
        this.sectionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.sectionLabel.AutoSize = true;
        this.sectionLabel.BackColor = System.Drawing.Color.Transparent;
        this.sectionLabel.ImeMode = ImeMode.NoControl;
        this.sectionLabel.Location = new System.Drawing.Point(368, 40);
        this.sectionLabel.Name = "label2";
        this.sectionLabel.Size = new System.Drawing.Size(52, 13);
        this.sectionLabel.TabIndex = 152;
        this.sectionLabel.Text = "القسم : ";
        this.sectionButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.sectionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.sectionButton.ImeMode = ImeMode.NoControl;
        this.sectionButton.Location = new System.Drawing.Point(151, 36);
        this.sectionButton.Name = "depbtn";
        this.sectionButton.Size = new System.Drawing.Size(49, 23);
        this.sectionButton.TabIndex = 154;
        this.sectionButton.Text = "متابعة";
        this.sectionButton.UseVisualStyleBackColor = true;
        this.sectionButton.Click += new EventHandler(this.SectionButton_Click);
        this.classButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.classButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.classButton.ImeMode = ImeMode.NoControl;
        this.classButton.Location = new System.Drawing.Point(151, 10);
        this.classButton.Name = "classbtn";
        this.classButton.Size = new System.Drawing.Size(51, 23);
        this.classButton.TabIndex = 155;
        this.classButton.Text = "متابعة";
        this.classButton.UseVisualStyleBackColor = true;
        this.classButton.Click += new EventHandler(this.ClassButton_Click);
        this.allSubjectsCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.allSubjectsCheckBox.AutoSize = true;
        this.allSubjectsCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.allSubjectsCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.allSubjectsCheckBox.Location = new System.Drawing.Point(873, 6);
        this.allSubjectsCheckBox.Name = "famycheckbox";
        this.allSubjectsCheckBox.RightToLeft = RightToLeft.Yes;
        this.allSubjectsCheckBox.Size = new System.Drawing.Size(85, 17);
        this.allSubjectsCheckBox.TabIndex = 159;
        this.allSubjectsCheckBox.Text = "جميع المواد";
        this.allSubjectsCheckBox.UseVisualStyleBackColor = false;
        this.allSubjectsCheckBox.CheckedChanged += new EventHandler(this.AllSubjectsCheckBox_CheckedChanged);
        this.subjectIdCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.subjectIdCombo.FormattingEnabled = true;
        this.subjectIdCombo.Location = new System.Drawing.Point(955, 30);
        this.subjectIdCombo.Name = "comboBox3";
        this.subjectIdCombo.RightToLeft = RightToLeft.Yes;
        this.subjectIdCombo.Size = new System.Drawing.Size(10, 21);
        this.subjectIdCombo.TabIndex = 157;
        this.subjectIdCombo.Visible = false;
        this.subjectIdCombo.SelectedIndexChanged += new EventHandler(this.SubjectIdCombo_SelectedIndexChanged);
        this.subjectCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.subjectCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.subjectCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
        this.subjectCombo.FormattingEnabled = true;
        this.subjectCombo.Location = new System.Drawing.Point(873, 29);
        this.subjectCombo.Name = "comboBox2";
        this.subjectCombo.RightToLeft = RightToLeft.Yes;
        this.subjectCombo.Size = new System.Drawing.Size(152, 24);
        this.subjectCombo.TabIndex = 156;
        this.subjectCombo.SelectedIndexChanged += new EventHandler(this.SubjectCombo_SelectedIndexChanged);
        this.subjectLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.subjectLabel.AutoSize = true;
        this.subjectLabel.BackColor = System.Drawing.Color.Transparent;
        this.subjectLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.subjectLabel.ImeMode = ImeMode.NoControl;
        this.subjectLabel.Location = new System.Drawing.Point(973, 6);
        this.subjectLabel.Name = "label6";
        this.subjectLabel.Size = new System.Drawing.Size(41, 14);
        this.subjectLabel.TabIndex = 158;
        this.subjectLabel.Text = "المادة : ";
        this.allRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.allRadio.AutoSize = true;
        this.allRadio.BackColor = System.Drawing.Color.Transparent;
        this.allRadio.Location = new System.Drawing.Point(524, 12);
        this.allRadio.Name = "autobtn";
        this.allRadio.RightToLeft = RightToLeft.Yes;
        this.allRadio.Size = new System.Drawing.Size(77, 17);
        this.allRadio.TabIndex = 160;
        this.allRadio.Text = "في صفحة واحدة";
        this.allRadio.UseVisualStyleBackColor = false;
        this.allRadio.CheckedChanged += new EventHandler(this.AllRadio_CheckedChanged);
        this.bySectionRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.bySectionRadio.AutoSize = true;
        this.bySectionRadio.BackColor = System.Drawing.Color.Transparent;
        this.bySectionRadio.Location = new System.Drawing.Point(423, 38);
        this.bySectionRadio.Name = "deprow";
        this.bySectionRadio.RightToLeft = RightToLeft.Yes;
        this.bySectionRadio.Size = new System.Drawing.Size(95, 17);
        this.bySectionRadio.TabIndex = 161;
        this.bySectionRadio.Text = "حسب القسم فقط";
        this.bySectionRadio.UseVisualStyleBackColor = false;
        this.bySectionRadio.CheckedChanged += new EventHandler(this.BySectionRadio_CheckedChanged);
        this.byClassRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.byClassRadio.AutoSize = true;
        this.byClassRadio.BackColor = System.Drawing.Color.Transparent;
        this.byClassRadio.Checked = true;
        this.byClassRadio.Location = new System.Drawing.Point(524, 38);
        this.byClassRadio.Name = "classrow";
        this.byClassRadio.RightToLeft = RightToLeft.Yes;
        this.byClassRadio.Size = new System.Drawing.Size(77, 17);
        this.byClassRadio.TabIndex = 162;
        this.byClassRadio.TabStop = true;
        this.byClassRadio.Text = "حسب الصف";
        this.byClassRadio.UseVisualStyleBackColor = false;
        this.byClassRadio.CheckedChanged += new EventHandler(this.ByClassRadio_CheckedChanged);
        this.allButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.allButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.allButton.ImeMode = ImeMode.NoControl;
        this.allButton.Location = new System.Drawing.Point(423, 12);
        this.allButton.Name = "abtn";
        this.allButton.Size = new System.Drawing.Size(84, 22);
        this.allButton.TabIndex = 163;
        this.allButton.Text = "متابعة";
        this.allButton.UseVisualStyleBackColor = true;
        this.allButton.Click += new EventHandler(this.AllButton_Click);
        this.searchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.searchTextBox.ForeColor = System.Drawing.Color.Black;
        this.searchTextBox.Location = new System.Drawing.Point(4, 35);
        this.searchTextBox.Name = "ls";
        this.searchTextBox.Size = new System.Drawing.Size(141, 20);
        this.searchTextBox.TabIndex = 164;
        this.searchTextBox.TextAlign = HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new EventHandler(this.SearchTextBox_TextChanged);
        this.searchTextBox.Enter += new EventHandler(this.SearchTextBox_Enter);
        this.localTotalRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.localTotalRadio.AutoSize = true;
        this.localTotalRadio.BackColor = System.Drawing.Color.Transparent;
        this.localTotalRadio.Checked = true;
        this.localTotalRadio.Location = new System.Drawing.Point(13, 16);
        this.localTotalRadio.Name = "roster";
        this.localTotalRadio.RightToLeft = RightToLeft.Yes;
        this.localTotalRadio.Size = new System.Drawing.Size(119, 17);
        this.localTotalRadio.TabIndex = 167;
        this.localTotalRadio.TabStop = true;
        this.localTotalRadio.Text = "مجموع المادة المحلي";
        this.localTotalRadio.UseVisualStyleBackColor = false;
        this.overallTotalRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.overallTotalRadio.AutoSize = true;
        this.overallTotalRadio.BackColor = System.Drawing.Color.Transparent;
        this.overallTotalRadio.Location = new System.Drawing.Point(8, 38);
        this.overallTotalRadio.Name = "aidroster";
        this.overallTotalRadio.RightToLeft = RightToLeft.Yes;
        this.overallTotalRadio.Size = new System.Drawing.Size(124, 17);
        this.overallTotalRadio.TabIndex = 168;
        this.overallTotalRadio.Text = "مجموع المادة الكلي";
        this.overallTotalRadio.UseVisualStyleBackColor = false;
        this.totalGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.totalGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.totalGroupBox.Controls.Add(this.localTotalRadio);
        this.totalGroupBox.Controls.Add(this.overallTotalRadio);
        this.totalGroupBox.Location = new System.Drawing.Point(1047, 61);
        this.totalGroupBox.Name = "rostergroup";
        this.totalGroupBox.RightToLeft = RightToLeft.Yes;
        this.totalGroupBox.Size = new System.Drawing.Size(138, 60);
        this.totalGroupBox.TabIndex = 167;
        this.totalGroupBox.TabStop = false;
        this.totalGroupBox.Text = "خيار المجموع";
        this.controlsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.controlsGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.controlsGroupBox.Controls.Add(this.searchLabel);
        this.controlsGroupBox.Controls.Add(this.searchTextBox);
        this.controlsGroupBox.Controls.Add(this.allRadio);
        this.controlsGroupBox.Controls.Add(this.byClassRadio);
        this.controlsGroupBox.Controls.Add(this.bySectionRadio);
        this.controlsGroupBox.Controls.Add(this.allButton);
        this.controlsGroupBox.Controls.Add(this.sectionButton);
        this.controlsGroupBox.Controls.Add(this.classIdCombo);
        this.controlsGroupBox.Controls.Add(this.classButton);
        this.controlsGroupBox.Controls.Add(this.sectionIdCombo);
        this.controlsGroupBox.Controls.Add(this.classLabel);
        this.controlsGroupBox.Controls.Add(this.sectionLabel);
        this.controlsGroupBox.Controls.Add(this.classCombo);
        this.controlsGroupBox.Controls.Add(this.sectionCombo);
        this.controlsGroupBox.Location = new System.Drawing.Point(307, 60);
        this.controlsGroupBox.Name = "controlspanel";
        this.controlsGroupBox.Size = new System.Drawing.Size(606, 61);
        this.controlsGroupBox.TabIndex = 168;
        this.controlsGroupBox.TabStop = false;
        this.searchLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.searchLabel.AutoSize = true;
        this.searchLabel.BackColor = System.Drawing.Color.Transparent;
        this.searchLabel.ImeMode = ImeMode.NoControl;
        this.searchLabel.Location = new System.Drawing.Point(29, 14);
        this.searchLabel.Name = "ortextlabel";
        this.searchLabel.Size = new System.Drawing.Size(91, 13);
        this.searchLabel.TabIndex = 165;
        this.searchLabel.Text = "حسب مجموع المادة : ";
        this.confirmButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.confirmButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.confirmButton.ImeMode = ImeMode.NoControl;
        this.confirmButton.Location = new System.Drawing.Point(6, 36);
        this.confirmButton.Name = "ctbtn";
        this.confirmButton.RightToLeft = RightToLeft.No;
        this.confirmButton.Size = new System.Drawing.Size(75, 24);
        this.confirmButton.TabIndex = 169;
        this.confirmButton.Text = "متابعة";
        this.confirmButton.UseVisualStyleBackColor = true;
        this.confirmButton.Click += new EventHandler(this.ConfirmButton_Click);
        this.limitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.limitLabel.AutoSize = true;
        this.limitLabel.BackColor = System.Drawing.Color.Transparent;
        this.limitLabel.ImeMode = ImeMode.NoControl;
        this.limitLabel.Location = new System.Drawing.Point(111, 17);
        this.limitLabel.Name = "ctlabel";
        this.limitLabel.Size = new System.Drawing.Size(149, 13);
        this.limitLabel.TabIndex = 170;
        this.limitLabel.Text = " فقط رسوب التكميلي عدم اعتبار : ";
        this.limitCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.limitCheckBox.AutoSize = true;
        this.limitCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.limitCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.limitCheckBox.Location = new System.Drawing.Point(-1, 17);
        this.limitCheckBox.Name = "CTCheckBox";
        this.limitCheckBox.RightToLeft = RightToLeft.Yes;
        this.limitCheckBox.Size = new System.Drawing.Size(39, 17);
        this.limitCheckBox.TabIndex = 169;
        this.limitCheckBox.Text = "حد";
        this.limitCheckBox.UseVisualStyleBackColor = false;
        this.limitTextBox.Location = new System.Drawing.Point(44, 14);
        this.limitTextBox.Name = "امتحانات_المادة";
        this.limitTextBox.Size = new System.Drawing.Size(61, 20);
        this.limitTextBox.TabIndex = 171;
        this.limitTextBox.TextAlign = HorizontalAlignment.Center;
        this.limitTextBox.KeyPress += new KeyPressEventHandler(this.LimitTextBox_KeyPress);
        this.registerGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.registerGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.registerGroupBox.Controls.Add(this.fullStatementRadio);
        this.registerGroupBox.Controls.Add(this.shortStatementRadio);
        this.registerGroupBox.Controls.Add(this.limitLabel);
        this.registerGroupBox.Controls.Add(this.limitTextBox);
        this.registerGroupBox.Controls.Add(this.limitCheckBox);
        this.registerGroupBox.Controls.Add(this.confirmButton);
        this.registerGroupBox.Location = new System.Drawing.Point(35, 61);
        this.registerGroupBox.Name = "addsubjectgroup";
        this.registerGroupBox.RightToLeft = RightToLeft.Yes;
        this.registerGroupBox.Size = new System.Drawing.Size(266, 61);
        this.registerGroupBox.TabIndex = 169;
        this.registerGroupBox.TabStop = false;
        this.registerGroupBox.Text = "تسجيل";
        this.fullStatementRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.fullStatementRadio.AutoSize = true;
        this.fullStatementRadio.BackColor = System.Drawing.Color.Transparent;
        this.fullStatementRadio.Checked = true;
        this.fullStatementRadio.Location = new System.Drawing.Point(181, 39);
        this.fullStatementRadio.Name = "rbta";
        this.fullStatementRadio.RightToLeft = RightToLeft.Yes;
        this.fullStatementRadio.Size = new System.Drawing.Size(72, 17);
        this.fullStatementRadio.TabIndex = 173;
        this.fullStatementRadio.TabStop = true;
        this.fullStatementRadio.Text = "بيان تام";
        this.fullStatementRadio.UseVisualStyleBackColor = false;
        this.shortStatementRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.shortStatementRadio.AutoSize = true;
        this.shortStatementRadio.BackColor = System.Drawing.Color.Transparent;
        this.shortStatementRadio.Location = new System.Drawing.Point(87, 39);
        this.shortStatementRadio.Name = "rbtb";
        this.shortStatementRadio.RightToLeft = RightToLeft.Yes;
        this.shortStatementRadio.Size = new System.Drawing.Size(83, 17);
        this.shortStatementRadio.TabIndex = 172;
        this.shortStatementRadio.Text = "بيان مختصر";
        this.shortStatementRadio.UseVisualStyleBackColor = false;
        this.typeGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.typeGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.typeGroupBox.Controls.Add(this.subjectTotalRadio);
        this.typeGroupBox.Controls.Add(this.overallTypeRadio);
        this.typeGroupBox.Location = new System.Drawing.Point(917, 60);
        this.typeGroupBox.Name = "typegroupbox";
        this.typeGroupBox.RightToLeft = RightToLeft.Yes;
        this.typeGroupBox.Size = new System.Drawing.Size(124, 60);
        this.typeGroupBox.TabIndex = 169;
        this.typeGroupBox.TabStop = false;
        this.typeGroupBox.Text = "اختر نوع البيان";
        this.subjectTotalRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.subjectTotalRadio.AutoSize = true;
        this.subjectTotalRadio.BackColor = System.Drawing.Color.Transparent;
        this.subjectTotalRadio.Checked = true;
        this.subjectTotalRadio.Location = new System.Drawing.Point(12, 17);
        this.subjectTotalRadio.Name = "typeroster";
        this.subjectTotalRadio.RightToLeft = RightToLeft.Yes;
        this.subjectTotalRadio.Size = new System.Drawing.Size(82, 17);
        this.subjectTotalRadio.TabIndex = 167;
        this.subjectTotalRadio.TabStop = true;
        this.subjectTotalRadio.Text = "مجموع المادة";
        this.subjectTotalRadio.UseVisualStyleBackColor = false;
        this.overallTypeRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.overallTypeRadio.AutoSize = true;
        this.overallTypeRadio.BackColor = System.Drawing.Color.Transparent;
        this.overallTypeRadio.Location = new System.Drawing.Point(13, 37);
        this.overallTypeRadio.Name = "typetotalg";
        this.overallTypeRadio.RightToLeft = RightToLeft.Yes;
        this.overallTypeRadio.Size = new System.Drawing.Size(82, 17);
        this.overallTypeRadio.TabIndex = 168;
        this.overallTypeRadio.Text = "المجموع الكلي";
        this.overallTypeRadio.UseVisualStyleBackColor = false;
        this.yearIdCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.yearIdCombo.FormattingEnabled = true;
        this.yearIdCombo.Location = new System.Drawing.Point(1117, 28);
        this.yearIdCombo.Name = "ms_year2";
        this.yearIdCombo.RightToLeft = RightToLeft.Yes;
        this.yearIdCombo.Size = new System.Drawing.Size(10, 21);
        this.yearIdCombo.TabIndex = 171;
        this.yearIdCombo.Visible = false;
        this.yearIdCombo.SelectedIndexChanged += new EventHandler(this.YearIdCombo_SelectedIndexChanged);
        this.yearCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.yearCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.yearCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
        this.yearCombo.FormattingEnabled = true;
        this.yearCombo.Location = new System.Drawing.Point(1035, 27);
        this.yearCombo.Name = "ms_year1";
        this.yearCombo.RightToLeft = RightToLeft.Yes;
        this.yearCombo.Size = new System.Drawing.Size(152, 24);
        this.yearCombo.TabIndex = 170;
        this.yearCombo.SelectedIndexChanged += new EventHandler(this.YearCombo_SelectedIndexChanged);
        this.yearLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.yearLabel.AutoSize = true;
        this.yearLabel.BackColor = System.Drawing.Color.Transparent;
        this.yearLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.yearLabel.ImeMode = ImeMode.NoControl;
        this.yearLabel.Location = new System.Drawing.Point(1135, 4);
        this.yearLabel.Name = "drplbl";
        this.yearLabel.Size = new System.Drawing.Size(31, 14);
        this.yearLabel.TabIndex = 172;
        this.yearLabel.Text = "العام : ";
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1223, 604);
        this.Controls.Add(this.yearIdCombo);
        this.Controls.Add(this.yearCombo);
        this.Controls.Add(this.yearLabel);
        this.Controls.Add(this.typeGroupBox);
        this.Controls.Add(this.registerGroupBox);
        this.Controls.Add(this.controlsGroupBox);
        this.Controls.Add(this.totalGroupBox);
        this.Controls.Add(this.allSubjectsCheckBox);
        this.Controls.Add(this.subjectIdCombo);
        this.Controls.Add(this.subjectCombo);
        this.Controls.Add(this.subjectLabel);
        this.Controls.Add(this.resultsGrid);
        this.Controls.Add(this.titleLabel);
        this.Name = "requeststatus";
        this.Text = "الطلبة الراسبون";
        this.Load += new EventHandler(this.Form_Load);
        this.Paint += new PaintEventHandler(this.Form_Paint);
        this.Resize += new EventHandler(this.Form_Resize);
        ((System.ComponentModel.ISupportInitialize)this.resultsGrid).EndInit();
        this.totalGroupBox.ResumeLayout(false);
        this.totalGroupBox.PerformLayout();
        this.controlsGroupBox.ResumeLayout(false);
        this.controlsGroupBox.PerformLayout();
        this.registerGroupBox.ResumeLayout(false);
        this.registerGroupBox.PerformLayout();
        this.typeGroupBox.ResumeLayout(false);
        this.typeGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion

    private System.ComponentModel.IContainer components = null;
}
