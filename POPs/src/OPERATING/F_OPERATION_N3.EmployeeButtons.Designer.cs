namespace POPs.OPERATING
{
    partial class F_OPERATION_N3
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPERATION_N3));
            this.lblEmployeeDescription.Tag = "5715";
            this.lblEmployeeDescription.Text = "Description";
            this.lblEmployeeDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmployeeDescription.Visible = false;
            // 
            // panel96
            // 
            this.panel96.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel96.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel96.Location = new System.Drawing.Point(859, 0);
            this.panel96.Margin = new System.Windows.Forms.Padding(0);
            this.panel96.Name = "panel96";
            this.panel96.Size = new System.Drawing.Size(3, 40);
            this.panel96.TabIndex = 406;
            // 
            // panel97
            // 
            this.panel97.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel97.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel97.Location = new System.Drawing.Point(0, 0);
            this.panel97.Margin = new System.Windows.Forms.Padding(0);
            this.panel97.Name = "panel97";
            this.panel97.Size = new System.Drawing.Size(5, 40);
            this.panel97.TabIndex = 405;
            // 
            // panel100
            // 
            this.panel100.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel100.Location = new System.Drawing.Point(5, 0);
            this.panel100.Margin = new System.Windows.Forms.Padding(0);
            this.panel100.Name = "panel100";
            this.panel100.Size = new System.Drawing.Size(854, 4);
            this.panel100.TabIndex = 406;
            // 
            // panel101
            // 
            this.panel101.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel101.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel101.Location = new System.Drawing.Point(859, 0);
            this.panel101.Name = "panel101";
            this.panel101.Size = new System.Drawing.Size(3, 4);
            this.panel101.TabIndex = 2;
            // 
            // panel102
            // 
            this.panel102.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel102.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel102.Location = new System.Drawing.Point(0, 0);
            this.panel102.Margin = new System.Windows.Forms.Padding(0);
            this.panel102.Name = "panel102";
            this.panel102.Size = new System.Drawing.Size(5, 4);
            this.panel102.TabIndex = 2;
            // 
            // btnEmployeeGroupManagement
            // 
            this.btnEmployeeGroupManagement.BackColor = System.Drawing.Color.White;
            this.btnEmployeeGroupManagement.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnEmployeeGroupManagement.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmployeeGroupManagement.ForeColor = System.Drawing.Color.DimGray;
            this.btnEmployeeGroupManagement.Image = IconResource.Icon_Job_Group;
            this.btnEmployeeGroupManagement.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployeeGroupManagement.LanguageID = "1235";
            this.btnEmployeeGroupManagement.Location = new System.Drawing.Point(20, 25);
            this.btnEmployeeGroupManagement.Margin = new System.Windows.Forms.Padding(5);
            this.btnEmployeeGroupManagement.Name = "btnEmployeeGroupManagement";
            this.btnEmployeeGroupManagement.Radius = 2;
            this.btnEmployeeGroupManagement.Size = new System.Drawing.Size(195, 63);
            this.btnEmployeeGroupManagement.TabIndex = 407;
            this.btnEmployeeGroupManagement.Tag = "";
            this.btnEmployeeGroupManagement.Text = "Job Group";
            this.btnEmployeeGroupManagement.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmployeeGroupManagement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmployeeGroupManagement.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEmployeeGroupManagement.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmployeeGroupManagement_MouseClick);
            // 
            // btnEmployeeManagement
            // 
            this.btnEmployeeManagement.BackColor = System.Drawing.Color.White;
            this.btnEmployeeManagement.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnEmployeeManagement.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmployeeManagement.ForeColor = System.Drawing.Color.DimGray;
            this.btnEmployeeManagement.Image = IconResource.Icon_Employee_Registration;
            this.btnEmployeeManagement.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployeeManagement.LanguageID = "5696";
            this.btnEmployeeManagement.Location = new System.Drawing.Point(225, 25);
            this.btnEmployeeManagement.Margin = new System.Windows.Forms.Padding(5);
            this.btnEmployeeManagement.Name = "btnEmployeeManagement";
            this.btnEmployeeManagement.Radius = 2;
            this.btnEmployeeManagement.Size = new System.Drawing.Size(195, 63);
            this.btnEmployeeManagement.TabIndex = 408;
            this.btnEmployeeManagement.Tag = "";
            this.btnEmployeeManagement.Text = "Employee Registration";
            this.btnEmployeeManagement.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmployeeManagement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmployeeManagement.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEmployeeManagement.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmployeeManagement_MouseClick);
            // 
            // btnPayEmployee
            // 
            this.btnPayEmployee.BackColor = System.Drawing.Color.White;
            this.btnPayEmployee.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnPayEmployee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPayEmployee.ForeColor = System.Drawing.Color.DimGray;
            this.btnPayEmployee.Image = IconResource.Icon_Pay_Employee;
            this.btnPayEmployee.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPayEmployee.LanguageID = "2018";
            this.btnPayEmployee.Location = new System.Drawing.Point(430, 25);
            this.btnPayEmployee.Margin = new System.Windows.Forms.Padding(5);
            this.btnPayEmployee.Name = "btnPayEmployee";
            this.btnPayEmployee.Radius = 2;
            this.btnPayEmployee.Size = new System.Drawing.Size(195, 63);
            this.btnPayEmployee.TabIndex = 409;
            this.btnPayEmployee.Tag = "";
            this.btnPayEmployee.Text = "Pay Employee";
            this.btnPayEmployee.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPayEmployee.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPayEmployee.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPayEmployee_MouseClick);
            // 
            // btnEmpSchedule
            // 
            this.btnEmpSchedule.BackColor = System.Drawing.Color.White;
            this.btnEmpSchedule.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnEmpSchedule.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmpSchedule.ForeColor = System.Drawing.Color.DimGray;
            this.btnEmpSchedule.Image = IconResource.Icon_Employee_Schedule;
            this.btnEmpSchedule.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmpSchedule.LanguageID = "2005";
            this.btnEmpSchedule.Location = new System.Drawing.Point(635, 25);
            this.btnEmpSchedule.Margin = new System.Windows.Forms.Padding(5);
            this.btnEmpSchedule.Name = "btnEmpSchedule";
            this.btnEmpSchedule.Radius = 2;
            this.btnEmpSchedule.Size = new System.Drawing.Size(195, 63);
            this.btnEmpSchedule.TabIndex = 411;
            this.btnEmpSchedule.Tag = "";
            this.btnEmpSchedule.Text = "Employee Schedule";
            this.btnEmpSchedule.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmpSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmpSchedule.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEmpSchedule.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmpSchedule_MouseClick);
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.White;
            this.btnEmployee.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnEmployee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmployee.ForeColor = System.Drawing.Color.DimGray;
            this.btnEmployee.Image = IconResource.Icon_Employee_Clock_InOut;
            this.btnEmployee.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployee.LanguageID = "5316";
            this.btnEmployee.Location = new System.Drawing.Point(20, 98);
            this.btnEmployee.Margin = new System.Windows.Forms.Padding(5);
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Radius = 2;
            this.btnEmployee.Size = new System.Drawing.Size(195, 63);
            this.btnEmployee.TabIndex = 405;
            this.btnEmployee.Tag = "";
            this.btnEmployee.Text = "Employee Clock In Out";
            this.btnEmployee.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmployee.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEmployee.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmployee_MouseClick);
            // 
            // btnPayrol
            // 
            this.btnPayrol.BackColor = System.Drawing.Color.White;
            this.btnPayrol.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnPayrol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPayrol.ForeColor = System.Drawing.Color.DimGray;
            this.btnPayrol.Image = IconResource.Icon_Payroll;
            this.btnPayrol.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPayrol.LanguageID = "1050";
            this.btnPayrol.Location = new System.Drawing.Point(225, 98);
            this.btnPayrol.Margin = new System.Windows.Forms.Padding(5);
            this.btnPayrol.Name = "btnPayrol";
            this.btnPayrol.Radius = 2;
            this.btnPayrol.Size = new System.Drawing.Size(195, 63);
            this.btnPayrol.TabIndex = 410;
            this.btnPayrol.Tag = "";
            this.btnPayrol.Text = "Payroll";
            this.btnPayrol.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayrol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPayrol.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPayrol.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPayrol_MouseClick);
            // 
            // btnHoliday
            // 
            this.btnHoliday.BackColor = System.Drawing.Color.White;
            this.btnHoliday.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnHoliday.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnHoliday.ForeColor = System.Drawing.Color.DimGray;
            this.btnHoliday.Image = IconResource.Icon_Holiday;
            this.btnHoliday.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHoliday.LanguageID = "2007";
            this.btnHoliday.Location = new System.Drawing.Point(430, 98);
            this.btnHoliday.Margin = new System.Windows.Forms.Padding(5);
            this.btnHoliday.Name = "btnHoliday";
            this.btnHoliday.Radius = 2;
            this.btnHoliday.Size = new System.Drawing.Size(195, 63);
            this.btnHoliday.TabIndex = 412;
            this.btnHoliday.Tag = "";
            this.btnHoliday.Text = "Holiday";
            this.btnHoliday.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHoliday.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHoliday.TextPosition = new System.Drawing.Point(8, 8);
            this.btnHoliday.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnHoliday_MouseClick);
            // 
            // btnAssignTables
            // 
            this.btnAssignTables.BackColor = System.Drawing.Color.White;
            this.btnAssignTables.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnAssignTables.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAssignTables.ForeColor = System.Drawing.Color.DimGray;
            this.btnAssignTables.Image = IconResource.Icon_Assigning_Table;
            this.btnAssignTables.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAssignTables.LanguageID = "5966";
            this.btnAssignTables.Location = new System.Drawing.Point(635, 98);
            this.btnAssignTables.Margin = new System.Windows.Forms.Padding(5);
            this.btnAssignTables.Name = "btnAssignTables";
            this.btnAssignTables.Radius = 2;
            this.btnAssignTables.Size = new System.Drawing.Size(195, 63);
            this.btnAssignTables.TabIndex = 413;
            this.btnAssignTables.Tag = "";
            this.btnAssignTables.Text = "Assigning Tables To Servers";
            this.btnAssignTables.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAssignTables.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAssignTables.TextPosition = new System.Drawing.Point(8, 8);
            this.btnAssignTables.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAssignTables_MouseClick);
            // 
            // btnEmpDiscountLimit
            // 
            this.btnEmpDiscountLimit.BackColor = System.Drawing.Color.White;
            this.btnEmpDiscountLimit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnEmpDiscountLimit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmpDiscountLimit.ForeColor = System.Drawing.Color.DimGray;
            this.btnEmpDiscountLimit.Image = global::POPs.Properties.Resources.percent__1_;
            this.btnEmpDiscountLimit.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmpDiscountLimit.LanguageID = "6293";
            this.btnEmpDiscountLimit.Location = new System.Drawing.Point(20, 171);
            this.btnEmpDiscountLimit.Margin = new System.Windows.Forms.Padding(5);
            this.btnEmpDiscountLimit.Name = "btnEmpDiscountLimit";
            this.btnEmpDiscountLimit.Radius = 2;
            this.btnEmpDiscountLimit.Size = new System.Drawing.Size(195, 63);
            this.btnEmpDiscountLimit.TabIndex = 436;
            this.btnEmpDiscountLimit.Tag = "";
            this.btnEmpDiscountLimit.Text = "Discount Settings";
            this.btnEmpDiscountLimit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmpDiscountLimit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmpDiscountLimit.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEmpDiscountLimit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmpDiscountLimit_MouseClick);
            // 
            // btnStaffMeal
            // 
            this.btnStaffMeal.BackColor = System.Drawing.Color.White;
            this.btnStaffMeal.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnStaffMeal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStaffMeal.ForeColor = System.Drawing.Color.DimGray;
            this.btnStaffMeal.Image = IconResource.Icon_Assigning_Table;
            this.btnStaffMeal.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStaffMeal.LanguageID = "6297";
            this.btnStaffMeal.Location = new System.Drawing.Point(225, 171);
            this.btnStaffMeal.Margin = new System.Windows.Forms.Padding(5);
            this.btnStaffMeal.Name = "btnStaffMeal";
            this.btnStaffMeal.Radius = 2;
            this.btnStaffMeal.Size = new System.Drawing.Size(195, 63);
            this.btnStaffMeal.TabIndex = 437;
            this.btnStaffMeal.Tag = "";
            this.btnStaffMeal.Text = "Staff Meals";
            this.btnStaffMeal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStaffMeal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStaffMeal.TextPosition = new System.Drawing.Point(8, 8);
            this.btnStaffMeal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStaffMeal_MouseClick);
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel10.Controls.Add(this.flowLayoutPanel10);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(5, 0);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(854, 40);
            this.panel10.TabIndex = 405;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel10.Controls.Add(this.label9);
            this.flowLayoutPanel10.Controls.Add(this.lblAnalysisReportDescription);
            this.flowLayoutPanel10.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel10.TabIndex = 417;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DarkGray;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(0, 7);
            this.label9.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(137, 19);
            this.label9.TabIndex = 409;
            this.label9.Tag = "6013";
            this.label9.Text = "Analysis Report";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnalysisReportDescription
            // 
            this.lblAnalysisReportDescription.AutoSize = true;
            this.lblAnalysisReportDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalysisReportDescription.Export = false;
            this.lblAnalysisReportDescription.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalysisReportDescription.ForeColor = System.Drawing.Color.DarkGray;
            this.lblAnalysisReportDescription.IsFlexible = false;
            this.lblAnalysisReportDescription.Location = new System.Drawing.Point(142, 10);
            this.lblAnalysisReportDescription.Margin = new System.Windows.Forms.Padding(0);
            this.lblAnalysisReportDescription.Name = "lblAnalysisReportDescription";
            this.lblAnalysisReportDescription.Size = new System.Drawing.Size(70, 16);
            this.lblAnalysisReportDescription.TabIndex = 410;
            this.lblAnalysisReportDescription.Tag = "5830";
            this.lblAnalysisReportDescription.Text = "Description";
            this.lblAnalysisReportDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAnalysisReportDescription.Visible = false;
            // 
            // panel11
            // 
            this.panel11.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(859, 0);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(3, 40);
            this.panel11.TabIndex = 406;
            // 
            // panel12
            // 
            this.panel12.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(5, 40);
            this.panel12.TabIndex = 405;
            // 
            // panel77
            // 
            this.panel77.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel77.Location = new System.Drawing.Point(5, 0);
            this.panel77.Margin = new System.Windows.Forms.Padding(0);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(854, 4);
            this.panel77.TabIndex = 406;
            // 
            // panel89
            // 
            this.panel89.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel89.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel89.Location = new System.Drawing.Point(859, 0);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(3, 4);
            this.panel89.TabIndex = 2;
            // 
            // panel92
            // 
            this.panel92.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel92.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel92.Location = new System.Drawing.Point(0, 0);
            this.panel92.Margin = new System.Windows.Forms.Padding(0);
            this.panel92.Name = "panel92";
            this.panel92.Size = new System.Drawing.Size(5, 4);
            this.panel92.TabIndex = 2;
            // 
            // panel107
            // 
            this.panel107.BackgroundImage = O_Resource.operation_box_right_middle;
            this.panel107.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel107.Location = new System.Drawing.Point(859, 0);
            this.panel107.Margin = new System.Windows.Forms.Padding(0);
            this.panel107.Name = "panel107";
            this.panel107.Size = new System.Drawing.Size(3, 176);
            this.panel107.TabIndex = 1;
            // 
            // panel109
            // 
            this.panel109.BackgroundImage = O_Resource.operation_box_left_middle;
            this.panel109.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel109.Location = new System.Drawing.Point(0, 0);
            this.panel109.Name = "panel109";
            this.panel109.Size = new System.Drawing.Size(5, 176);
            this.panel109.TabIndex = 0;
            // 
            // panel31
            // 
            this.panel31.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel31.Controls.Add(this.flowLayoutPanel9);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel31.Location = new System.Drawing.Point(5, 0);
            this.panel31.Margin = new System.Windows.Forms.Padding(0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(854, 40);
            this.panel31.TabIndex = 405;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel9.Controls.Add(this.label11);
            this.flowLayoutPanel9.Controls.Add(this.lblReportDescription);
            this.flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel9.TabIndex = 417;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DarkGray;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(0, 7);
            this.label11.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 19);
            this.label11.TabIndex = 409;
            this.label11.Tag = "6651";
            this.label11.Text = "Sales Report";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReportDescription
            // 
            this.lblReportDescription.AutoSize = true;
            this.lblReportDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblReportDescription.Export = false;
            this.lblReportDescription.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportDescription.ForeColor = System.Drawing.Color.DarkGray;
            this.lblReportDescription.IsFlexible = false;
            this.lblReportDescription.Location = new System.Drawing.Point(118, 10);
            this.lblReportDescription.Margin = new System.Windows.Forms.Padding(0);
            this.lblReportDescription.Name = "lblReportDescription";
            this.lblReportDescription.Size = new System.Drawing.Size(70, 16);
            this.lblReportDescription.TabIndex = 410;
            this.lblReportDescription.Tag = "5830";
            this.lblReportDescription.Text = "Description";
            this.lblReportDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportDescription.Visible = false;
            // 
            // panel32
            // 
            this.panel32.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel32.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel32.Location = new System.Drawing.Point(859, 0);
            this.panel32.Margin = new System.Windows.Forms.Padding(0);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(3, 40);
            this.panel32.TabIndex = 406;
            // 
            // panel33
            // 
            this.panel33.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel33.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel33.Location = new System.Drawing.Point(0, 0);
            this.panel33.Margin = new System.Windows.Forms.Padding(0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(5, 40);
            this.panel33.TabIndex = 405;
            // 
            // panel36
            // 
            this.panel36.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel36.Location = new System.Drawing.Point(5, 0);
            this.panel36.Margin = new System.Windows.Forms.Padding(0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(854, 4);
            this.panel36.TabIndex = 406;
            // 
            // panel37
            // 
            this.panel37.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel37.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel37.Location = new System.Drawing.Point(859, 0);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(3, 4);
            this.panel37.TabIndex = 2;
            // 
            // panel38
            // 
            this.panel38.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel38.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel38.Location = new System.Drawing.Point(0, 0);
            this.panel38.Margin = new System.Windows.Forms.Padding(0);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(5, 4);
            this.panel38.TabIndex = 2;
            // 
            // pbSmallTitleIcon
            // 
            this.pbSmallTitleIcon.Image = O_Resource.small_management;
            this.pbSmallTitleIcon.Location = new System.Drawing.Point(23, 11);
            this.pbSmallTitleIcon.Name = "pbSmallTitleIcon";
            this.pbSmallTitleIcon.Size = new System.Drawing.Size(30, 30);
            this.pbSmallTitleIcon.TabIndex = 407;
            this.pbSmallTitleIcon.TabStop = false;
            // 
            // pnLine
            // 
            this.pnLine.BackgroundImage = O_Resource.text_bottom_border;
            this.pnLine.Location = new System.Drawing.Point(0, 47);
            this.pnLine.Name = "pnLine";
            this.pnLine.Size = new System.Drawing.Size(910, 6);
            this.pnLine.TabIndex = 406;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BaseColor = System.Drawing.Color.RoyalBlue;
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Image = IconResource.BL102_small_on;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.LanguageID = "5956";
            this.btnRefresh.Location = new System.Drawing.Point(764, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Radius = 5;
            this.btnRefresh.Size = new System.Drawing.Size(116, 52);
            this.btnRefresh.TabIndex = 415;
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refresh Settings";
            this.btnRefresh.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRefresh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            // 
            // rdoSearch
            // 
            this.rdoSearch.BackColor = System.Drawing.Color.Transparent;
            this.rdoSearch.CheckedBackgroundImage = O_Resource.operation_btn_left_on2;
            this.rdoSearch.CheckedForeColor = System.Drawing.Color.DodgerBlue;
            this.rdoSearch.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoSearch.CheckedIcon")));
            this.rdoSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoSearch.ForeColor = System.Drawing.Color.White;
            this.rdoSearch.Icon = ((System.Drawing.Image)(resources.GetObject("rdoSearch.Icon")));
            this.rdoSearch.LanguageID = "1518";
            this.rdoSearch.Location = new System.Drawing.Point(3, 3);
            this.rdoSearch.Name = "rdoSearch";
            this.rdoSearch.Size = new System.Drawing.Size(86, 71);
            this.rdoSearch.TabIndex = 0;
            this.rdoSearch.Text = "Search";
            this.rdoSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoSearch.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoSearch.UseVisualStyleBackColor = true;
            this.rdoSearch.Visible = false;
            this.rdoSearch.CheckedChanged += new System.EventHandler(this.rdoSearch_CheckedChanged);
            // 
            // rdoManagement
            // 
            this.rdoManagement.BackColor = System.Drawing.Color.Transparent;
            this.rdoManagement.Checked = true;
            this.rdoManagement.CheckedBackgroundImage = O_Resource.operation_btn_left_on2;
            this.rdoManagement.CheckedForeColor = System.Drawing.Color.DodgerBlue;
            this.rdoManagement.CheckedIcon = O_Resource.management_on;
            this.rdoManagement.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoManagement.ForeColor = System.Drawing.Color.White;
            this.rdoManagement.Icon = O_Resource.management;
            this.rdoManagement.LanguageID = "5699";
            this.rdoManagement.Location = new System.Drawing.Point(3, 80);
            this.rdoManagement.Name = "rdoManagement";
            this.rdoManagement.Size = new System.Drawing.Size(86, 71);
            this.rdoManagement.TabIndex = 1;
            this.rdoManagement.TabStop = true;
            this.rdoManagement.Text = "Management";
            this.rdoManagement.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoManagement.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoManagement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoManagement.UseVisualStyleBackColor = true;
            this.rdoManagement.CheckedChanged += new System.EventHandler(this.rdoManagement_CheckedChanged);
            // 
            // rdoSalesReports
            // 
            this.rdoSalesReports.BackColor = System.Drawing.Color.Transparent;
            this.rdoSalesReports.CheckedBackgroundImage = O_Resource.operation_btn_left_on2;
            this.rdoSalesReports.CheckedForeColor = System.Drawing.Color.DodgerBlue;
            this.rdoSalesReports.CheckedIcon = O_Resource.sales_report_on;
            this.rdoSalesReports.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoSalesReports.ForeColor = System.Drawing.Color.White;
            this.rdoSalesReports.Icon = O_Resource.sales_report;
            this.rdoSalesReports.LanguageID = "6651";
            this.rdoSalesReports.Location = new System.Drawing.Point(3, 157);
            this.rdoSalesReports.Name = "rdoSalesReports";
            this.rdoSalesReports.Size = new System.Drawing.Size(86, 71);
            this.rdoSalesReports.TabIndex = 2;
            this.rdoSalesReports.Text = "Reports";
            this.rdoSalesReports.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoSalesReports.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoSalesReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoSalesReports.UseVisualStyleBackColor = true;
            this.rdoSalesReports.CheckedChanged += new System.EventHandler(this.rdoSalesReports_CheckedChanged);
            // 
            // rdoCustomer
            // 
            this.rdoCustomer.BackColor = System.Drawing.Color.Transparent;
            this.rdoCustomer.CheckedBackgroundImage = O_Resource.operation_btn_left_on2;
            this.rdoCustomer.CheckedForeColor = System.Drawing.Color.DodgerBlue;
            this.rdoCustomer.CheckedIcon = O_Resource.customer_on;
            this.rdoCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoCustomer.ForeColor = System.Drawing.Color.White;
            this.rdoCustomer.Icon = O_Resource.customer;
            this.rdoCustomer.LanguageID = "5163";
            this.rdoCustomer.Location = new System.Drawing.Point(3, 234);
            this.rdoCustomer.Name = "rdoCustomer";
            this.rdoCustomer.Size = new System.Drawing.Size(86, 71);
            this.rdoCustomer.TabIndex = 3;
            this.rdoCustomer.Text = "Customer";
            this.rdoCustomer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoCustomer.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoCustomer.UseVisualStyleBackColor = true;
            this.rdoCustomer.CheckedChanged += new System.EventHandler(this.rdoCustomer_CheckedChanged);
            // 
            // rdoMenu
            // 
            this.rdoMenu.BackColor = System.Drawing.Color.Transparent;
            this.rdoMenu.CheckedBackgroundImage = O_Resource.operation_btn_left_on2;
            this.rdoMenu.CheckedForeColor = System.Drawing.Color.DodgerBlue;
            this.rdoMenu.CheckedIcon = O_Resource.menu_on;
            this.rdoMenu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoMenu.ForeColor = System.Drawing.Color.White;
            this.rdoMenu.Icon = O_Resource.menu;
            this.rdoMenu.LanguageID = "1013";
            this.rdoMenu.Location = new System.Drawing.Point(3, 311);
            this.rdoMenu.Name = "rdoMenu";
            this.rdoMenu.Size = new System.Drawing.Size(86, 71);
            this.rdoMenu.TabIndex = 4;
            this.rdoMenu.Text = "Menu";
            this.rdoMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoMenu.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoMenu.UseVisualStyleBackColor = true;
            this.rdoMenu.CheckedChanged += new System.EventHandler(this.rdoMenu_CheckedChanged);
            this.rdoMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdoMenu_MouseDown);
            // 
            // rdoEmployee
            // 
            this.rdoEmployee.BackColor = System.Drawing.Color.Transparent;
            this.rdoEmployee.CheckedBackgroundImage = O_Resource.operation_btn_left_on2;
            this.rdoEmployee.CheckedForeColor = System.Drawing.Color.DodgerBlue;
            this.rdoEmployee.CheckedIcon = O_Resource.employee_on;
            this.rdoEmployee.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoEmployee.ForeColor = System.Drawing.Color.White;
            this.rdoEmployee.Icon = O_Resource.employee;
            this.rdoEmployee.LanguageID = "5161";
            this.rdoEmployee.Location = new System.Drawing.Point(3, 388);
            this.rdoEmployee.Name = "rdoEmployee";
            this.rdoEmployee.Size = new System.Drawing.Size(86, 71);
            this.rdoEmployee.TabIndex = 5;
            this.rdoEmployee.Text = "Employee";
            this.rdoEmployee.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoEmployee.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoEmployee.UseVisualStyleBackColor = true;
            this.rdoEmployee.CheckedChanged += new System.EventHandler(this.rdoEmployee_CheckedChanged);
            this.rdoEmployee.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdoEmployee_MouseDown);
            // 
            // rdoVendor
            // 
            this.rdoVendor.BackColor = System.Drawing.Color.Transparent;
            this.rdoVendor.CheckedBackgroundImage = O_Resource.operation_btn_left_on2;
            this.rdoVendor.CheckedForeColor = System.Drawing.Color.DodgerBlue;
            this.rdoVendor.CheckedIcon = O_Resource.vendor_on;
            this.rdoVendor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoVendor.ForeColor = System.Drawing.Color.White;
            this.rdoVendor.Icon = O_Resource.vendor;
            this.rdoVendor.LanguageID = "1027";
            this.rdoVendor.Location = new System.Drawing.Point(3, 465);
            this.rdoVendor.Name = "rdoVendor";
            this.rdoVendor.Size = new System.Drawing.Size(86, 71);
            this.rdoVendor.TabIndex = 6;
            this.rdoVendor.Text = "Vendor";
            this.rdoVendor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoVendor.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoVendor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoVendor.UseVisualStyleBackColor = true;
            this.rdoVendor.CheckedChanged += new System.EventHandler(this.rdoVendor_CheckedChanged);
            // 
            // rdoSettings
            // 
            this.rdoSettings.BackColor = System.Drawing.Color.Transparent;
            this.rdoSettings.CheckedBackgroundImage = O_Resource.operation_btn_left_on2;
            this.rdoSettings.CheckedForeColor = System.Drawing.Color.DodgerBlue;
            this.rdoSettings.CheckedIcon = O_Resource.settings_on;
            this.rdoSettings.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoSettings.ForeColor = System.Drawing.Color.White;
            this.rdoSettings.Icon = O_Resource.settings;
            this.rdoSettings.LanguageID = "1089";
            this.rdoSettings.Location = new System.Drawing.Point(3, 542);
            this.rdoSettings.Name = "rdoSettings";
            this.rdoSettings.Size = new System.Drawing.Size(86, 71);
            this.rdoSettings.TabIndex = 7;
            this.rdoSettings.Text = "Setting";
            this.rdoSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoSettings.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoSettings.UseVisualStyleBackColor = true;
            this.rdoSettings.CheckedChanged += new System.EventHandler(this.rdoSettings_CheckedChanged);
            this.rdoSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdoSettings_MouseDown);
            // 
            // rdoComponents
            // 
            this.rdoComponents.BackColor = System.Drawing.Color.Transparent;
            this.rdoComponents.CheckedBackgroundImage = O_Resource.operation_btn_left_on2;
            this.rdoComponents.CheckedForeColor = System.Drawing.Color.DodgerBlue;
            this.rdoComponents.CheckedIcon = O_Resource.components_on;
            this.rdoComponents.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoComponents.ForeColor = System.Drawing.Color.White;
            this.rdoComponents.Icon = O_Resource.components;
            this.rdoComponents.LanguageID = "6861";
            this.rdoComponents.Location = new System.Drawing.Point(3, 619);
            this.rdoComponents.Name = "rdoComponents";
            this.rdoComponents.Size = new System.Drawing.Size(86, 71);
            this.rdoComponents.TabIndex = 7;
            this.rdoComponents.Tag = "";
            this.rdoComponents.Text = "Components";
            this.rdoComponents.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoComponents.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoComponents.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoComponents.UseVisualStyleBackColor = true;
            this.rdoComponents.CheckedChanged += new System.EventHandler(this.rdoPM_CheckedChanged);
            // 
            // rdoMarketplace
            // 
            this.rdoMarketplace.BackColor = System.Drawing.Color.Transparent;
            this.rdoMarketplace.CheckedBackgroundImage = O_Resource.operation_btn_left_on2;
            this.rdoMarketplace.CheckedForeColor = System.Drawing.Color.DodgerBlue;
            this.rdoMarketplace.CheckedIcon = O_Resource.market_place_on;
            this.rdoMarketplace.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoMarketplace.ForeColor = System.Drawing.Color.White;
            this.rdoMarketplace.Icon = O_Resource.market_place;
            this.rdoMarketplace.LanguageID = "8834";
            this.rdoMarketplace.Location = new System.Drawing.Point(3, 696);
            this.rdoMarketplace.Name = "rdoMarketplace";
            this.rdoMarketplace.Size = new System.Drawing.Size(86, 71);
            this.rdoMarketplace.TabIndex = 8;
            this.rdoMarketplace.Tag = "";
            this.rdoMarketplace.Text = "Market Place";
            this.rdoMarketplace.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoMarketplace.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.rdoMarketplace.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdoMarketplace.UseVisualStyleBackColor = true;
            this.rdoMarketplace.Visible = false;
            this.rdoMarketplace.CheckedChanged += new System.EventHandler(this.rdoMK_CheckedChanged);
            // 
            // panel127
            // 
            this.panel127.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel127.Controls.Add(this.flowLayoutPanel13);
            this.panel127.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel127.Location = new System.Drawing.Point(3, 3);
            this.panel127.Margin = new System.Windows.Forms.Padding(0);
            this.panel127.Name = "panel127";
            this.panel127.Size = new System.Drawing.Size(875, 496);
            this.panel127.TabIndex = 407;
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel13.Controls.Add(this.label22);
            this.flowLayoutPanel13.Controls.Add(this.label23);
            this.flowLayoutPanel13.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel13.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
        }
    }
}
