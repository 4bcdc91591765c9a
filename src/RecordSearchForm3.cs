public sealed partial class RecordSearchForm3 : System.Windows.Forms.Form {
	/// <summary>
	/// Fills the branch lists, then hides or relabels the place and course columns in both schedule
	/// grids according to RuntimeFlags. The two branch combo boxes are filled in the same order,
	/// one entry each per item, so an index in the visible name list always matches the same index
	/// in the hidden id list.
	/// </summary>
	public RecordSearchForm3() {
		  InitializeComponent();
        // The first entry of each branch list comes from resources, before any repository item, so
        // repository items start at index 1 in both lists.
        branchComboBox.Items.Add(ResourceStrings.Lookup(507004141));
        branchIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
				ItemRecord2[] items;
				ItemRepository2 repository = new ItemRepository2();
				items = repository.GetAllItems();
				foreach(ItemRecord2 item in items){
				   branchComboBox.Items.Add(item.Name);
				   branchIdComboBox.Items.Add(item.Id);
				}
				// Presets the hidden id list to the current level; when this text matches an item,
				// the combo box selects it, and BranchIdComboBoxSelectedIndexChanged mirrors that
				// index onto the visible branch list.
				branchIdComboBox.Text=EntryRepository.GetCurrentLevel().ToString();
				if(ItemGateway.GetMode()!=1) branchComboBox.Enabled=false;
				// With Orientation below 2 the branch controls are hidden, and the first,
				// resource-based entry is selected; LoadSchedule then parses whatever that entry's
				// text is, falling back to 0 if it is not a number.
				if(ConfigLoader.Options.Orientation<2){
				   branchComboBox.Visible=false;
				   branchLabel.Visible=false;
				   branchIdComboBox.SelectedIndex = 0;
				}
				if(RuntimeFlags.IsOffline()){
				    unscheduledGrid.Columns["unscheduledPlaceColumn"].Visible=false;
				    scheduleGrid.Columns["placeColumn"].Visible=false;
				}else 
				{
				   scheduleGrid.Columns["placeColumn"].HeaderText=RuntimeFlags.PlaceHeaderText;
				   unscheduledGrid.Columns["unscheduledPlaceColumn"].HeaderText=RuntimeFlags.PlaceHeaderText;
				}
				if(RuntimeFlags.IsNotLocked()){
				    scheduleGrid.Columns["courseColumn"].Visible=false;
				    unscheduledGrid.Columns["unscheduledCourseColumn"].Visible=false;
				}
	}

    /// <summary>
    /// Groups are filled first so the id lists exist before any selection handler runs; with
    /// ShowQrCode on, all categories are loaded up front (group id 0), and the students grid starts
    /// unfiltered.
    /// </summary>
    private void FormLoad(object sender,System.EventArgs e){
	     LoadGroups();
				if(ConfigLoader.Options.ShowQrCode) LoadCategories(0);
			  LoadStudents(0,0);
			  // The designer already sets Checked to true, so assigning true alone would not raise
			  // CheckedChanged; toggling off and on runs the handler, which leaves the date
			  // pickers enabled.
			  byDateCheckBox.Checked = false;
			  byDateCheckBox.Checked = true;
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
   }

   /// <summary>
   /// Only the index is copied here; the hidden id list's own handler parses the id and does the
   /// loading.
   /// </summary>
   private void CategoryComboBoxSelectedIndexChanged(object sender,System.EventArgs e){
	   categoryIdComboBox.SelectedIndex = categoryComboBox.SelectedIndex;
   }

   private void GroupComboBoxSelectedIndexChanged(object sender,System.EventArgs e){
	   groupIdComboBox.SelectedIndex = groupComboBox.SelectedIndex;
   }

   /// <summary>
   /// Without ShowQrCode a group choice only narrows the category list, and students load once a
   /// category is picked; with it, both hidden ids are parsed, 0 on failure, and students load
   /// directly.
   /// </summary>
   private void GroupIdComboBoxSelectedIndexChanged(object sender,System.EventArgs e){
	     if(groupIdComboBox.SelectedIndex!=-1){
				if(!ConfigLoader.Options.ShowQrCode) LoadCategories(int.Parse(groupIdComboBox.Text.ToString()));
				else {
				int categoryId = 0;
				int.TryParse(categoryIdComboBox.Text.ToString(),out categoryId);
				int groupId=0;
				int.TryParse(groupIdComboBox.Text.ToString(),out groupId);
			   LoadStudents(categoryId,groupId);
				}
			 }
   }
   private void CategoryIdComboBoxSelectedIndexChanged(object sender,System.EventArgs e){
	     if(categoryIdComboBox.SelectedIndex!=-1){
		    int categoryId = 0;
		    int.TryParse(categoryIdComboBox.Text.ToString(),out categoryId);
		    int groupId = 0;
				// The if covers only the next line, so without ShowQrCode groupId stays 0 and
				// students are filtered by category alone, while LoadStudents runs in both cases.
				if(ConfigLoader.Options.ShowQrCode)
		    int.TryParse(groupIdComboBox.Text.ToString(),out groupId);
	      LoadStudents(categoryId,groupId);
		   }
   }
   private void LoadGroups(){
      GroupRepository repository = new GroupRepository();
		  GroupInfo[] groups = repository.GetGroups(new bool[0]);
			// Both lists are cleared and refilled together to keep name and id indexes paired.
			groupComboBox.Items.Clear();
			groupIdComboBox.Items.Clear();
			foreach(GroupInfo group in groups){
			   groupComboBox.Items.Add(group.Name);
			   groupIdComboBox.Items.Add(group.Id);
			}
   }
   private void LoadCategories(int groupId){
      categoryComboBox.Items.Clear();
			categoryIdComboBox.Items.Clear();
			CategoryRepository repository = new CategoryRepository();
			CategoryRow[] categories;
			// A group id of 0 loads every category; any other value loads only that group's
			// categories.
			if(groupId!=0)  categories = repository.GetFilteredPages(groupId);
			else categories = repository.ListPages();
			foreach(CategoryRow category in categories){
			   categoryComboBox.Items.Add(category.Name);
			   categoryIdComboBox.Items.Add(category.Id);
			}
   }
  private void LoadStudents(int categoryId,int groupId){
       PriceCalculator calculator = new PriceCalculator();
			 // When both ids are 0 the grid falls back to a name search with an empty string;
			 // otherwise it is filtered by category and group.
			 if(categoryId==0 && groupId==0){
      		studentsGrid.DataSource = calculator.LoadProductDataSetByName(string.Empty, new bool[]{true}).Tables[0];
			 }else{
			    studentsGrid.DataSource = calculator.LoadProductSearchDataSet(categoryId,groupId, new bool[]{true}).Tables[0];
			 }
  }
  private void StudentsGridCellClick(object sender,System.Windows.Forms.DataGridViewCellEventArgs e){
      if(e.RowIndex!=-1){
				// Row -1 is the header; Cells[0] holds the code and Cells[1] the Arabic name,
				// matching the designer's column order.
				if(e.ColumnIndex==0 || e.ColumnIndex==1){
				    if(studentsGrid.Rows[e.RowIndex].Cells[0].Value!=null){
					  int studentCode = int.Parse(studentsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
				      studentNameTextBox.Text = studentsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
					     // The code text box is the state that LoadSchedule, the refresh button
					     // and F12 all read to learn the selected student.
					     studentCodeTextBox.Text = studentCode.ToString();
						   LoadSchedule();
            }
				}
			}
  }
	private void LoadSchedule(){
		int studentCode = 0;
    int.TryParse(studentCodeTextBox.Text.ToString(),out studentCode);
		// The designer starts this text box at "0", so nothing is queried until a student is
		// picked.
		if(studentCode!=0){
		  ReportQueries queries = new ReportQueries();
			if(fromDatePicker.Value>toDatePicker.Value){
			   System.DateTime swap  = toDatePicker.Value;
			   toDatePicker.Value = fromDatePicker.Value;
				 fromDatePicker.Value=swap;
			}
			// The range is written back to the pickers as whole days: a start at 15:20 becomes
			// 00:00, an end at 09:00 becomes 00:00, plus one day minus one second gives 23:59:59
			// of that same day.
			fromDatePicker.Value = fromDatePicker.Value.Date;
			toDatePicker.Value = toDatePicker.Value.Date;
			toDatePicker.Value = toDatePicker.Value.AddDays(1).AddSeconds(-1);
			int branchId=0;
			int.TryParse(branchIdComboBox.Text,out branchId);
			PriceCalculator calculator= new PriceCalculator();
	     int recordId = calculator.GetIntValueById(studentCode);
			RecordRepository repository = new RecordRepository();
			CurrencyRate rate = repository.GetRecord(recordId);
			// Both grids get the same branch, student, range and checkbox flag; only the query
			// differs.
			scheduleGrid.DataSource = queries.FetchAuditRecords(branchId,studentCode,fromDatePicker.Value.Date,toDatePicker.Value,byDateCheckBox.Checked).Tables[0];
			unscheduledGrid.DataSource = queries.FetchHistoryRecords(branchId,studentCode,fromDatePicker.Value.Date,toDatePicker.Value,byDateCheckBox.Checked).Tables[0];
		} 
	}

  private void FormPaint(object sender,System.Windows.Forms.PaintEventArgs e){
         try
           {
             float gradientPosition=0f;
             float gradientStep=0f;
              System.Drawing.Drawing2D.LinearGradientBrush brush;
              // The brush runs from the bottom edge up to the top; the red colours are replaced by
              // the blend set below.
              brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
             System.Drawing.Drawing2D.ColorBlend blend;
             blend = new System.Drawing.Drawing2D.ColorBlend();
             blend.Colors = new System.Drawing.Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
             blend.Positions = new float[] { 0, gradientPosition, 1 };
              brush.InterpolationColors = blend;
             e.Graphics.FillRectangle(brush, this.ClientRectangle);
             brush.Dispose();
             gradientPosition = gradientPosition + gradientStep;
             if(gradientPosition > 1 || gradientPosition < 0) gradientStep = -gradientStep;
           }catch{}
  }
  private void FormResize(object sender,System.EventArgs e){
      titleLabel.Left=(this.Width- titleLabel.Width)/2;
		  // Invalidating the whole form makes the gradient repaint at the new size instead of only
		  // in newly exposed areas.
		  this.Invalidate();
  }
  private void BackButtonClick(object sender,System.EventArgs e){
       this.Close();
  }
  private void SearchTextBoxTextChanged(object sender,System.EventArgs e){
       PriceCalculator calculator = new PriceCalculator();
			 // Each keystroke rebinds the grid by name search, ignoring any category or group
			 // filter.
			 studentsGrid.DataSource = calculator.LoadProductDataSetByName(searchTextBox.Text.ToString(), new bool[]{true}).Tables[0];
  }
 private void ByDateCheckBoxCheckedChanged(object sender,System.EventArgs e){
     if(byDateCheckBox.Checked){
		   fromDatePicker.Enabled = true;
	     toDatePicker.Enabled = true;
	   }else{
       fromDatePicker.Enabled = false;
	     toDatePicker.Enabled = false;
		 }
  }
private void RefreshButtonClick(object sender,System.EventArgs e){
      LoadSchedule();
}
private void FormKeyDown(object sender,System.Windows.Forms.KeyEventArgs e){
    // KeyPreview is set in the designer, so F12 reaches this handler even while a child control
    // has focus.
    if(e.KeyData == System.Windows.Forms.Keys.F12){
    int studentCode=0;
    int.TryParse(studentCodeTextBox.Text.ToString(),out studentCode);
		if(studentCode!=0){
		  DetailsForm details =new DetailsForm(studentCode);
      details.Show();
		}
    }
}

  private void UnscheduledGridCellContentClick(object sender,System.Windows.Forms.DataGridViewCellEventArgs e){

  }
/// <summary>
/// The two branch handlers copy each other's index; setting an index the combo box already has
/// raises no further event, so they stop after one round.
/// </summary>
private void BranchComboBoxSelectedIndexChanged (object sender,System.EventArgs e){
     branchIdComboBox.SelectedIndex = branchComboBox.SelectedIndex;
}
private void BranchIdComboBoxSelectedIndexChanged (object sender,System.EventArgs e){
     branchComboBox.SelectedIndex = branchIdComboBox.SelectedIndex;
}
}
