/*
 * Collects a two-letter service code and a two-letter state code in a modal dialog. Both lists are
 * sorted, and each refuses to give up focus while nothing in it is selected. Picking a state
 * enables Search, which copies the first two characters of each selected item into theService and
 * theState before its OK result closes the form. Cancel skips validation and leaves both fields
 * unset.
 */
using System;
using System.Windows.Forms;

namespace DalviMex
{
	/// <summary>
	/// Summary description for ServiceSearchForm.
	/// </summary>
	public class ServiceSearchForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the two-letter code from the selected service, for example "WX" from "WX -- NOAA
		/// WEATHER STATIONS"; it stays null until Search is clicked.
		/// </summary>
		public string theService;
		public string theState;
		private System.Windows.Forms.Button SearchButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox servicesList;
		private System.Windows.Forms.ListBox statesList;
		private System.Windows.Forms.TextBox searchPrompt;

		public ServiceSearchForm() { InitializeComponent();	}

		private void SearchButton_Click(object sender, System.EventArgs e)
		{
			// Keeps only the code prefix, so long descriptions such as those of the GE and YE
			// entries are dropped.
			theService = servicesList.SelectedItem.ToString().Substring(0,2);

			theState = statesList.SelectedItem.ToString().Substring(0,2);

		}

		/// <summary>
		/// Left empty because the Cancel dialog result closes the form, and its CausesValidation
		/// setting of false lets it close while either list has nothing selected.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{}

		/// <summary>
		/// Nothing is chosen when the dialog opens, so this stops focus leaving the list, except for
		/// Cancel, until a service is picked.
		/// </summary>
		private void servicesList_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int index = servicesList.SelectedIndex;

			if (index < 0)							// nothing selected, issue message
			{
				string message = "Your did not pick a service to search in.\nPlease pick a service and try your search again.";

				MessageBox.Show(message, "Northwind Radio's Public Safety Database", MessageBoxButtons.OK, MessageBoxIcon.Error);

				e.Cancel = true;
			}
			else e.Cancel = false;
		}

		/// <summary>
		/// Applies the same rule as the services list, with a message about states.
		/// </summary>
		private void statesList_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int index = statesList.SelectedIndex;

			if (index < 0)							// nothing selected, issue message
			{
				string message = "Your did not pick a state to search in.\nPlease pick a state and try your search again.";

				MessageBox.Show(message, "Northwind Radio's Public Safety Database", MessageBoxButtons.OK, MessageBoxIcon.Error);

				e.Cancel = true;
			}
			else e.Cancel = false;
		}

		private void statesList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only a state selection enables Search. A service is still required, because the
			// services list has tab index 0 and keeps focus until a service is picked.
			SearchButton.Enabled = true;	// no validation, enable search button			
		}

		/// <summary>
		/// Closing validates the lists too; a refusal there must not keep the close box from
		/// closing the dialog, which leaves theService and theState unset.
		/// </summary>
		private void ServiceSearchForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = false;
		}

		/// <summary> Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{ if( disposing ) if (components != null) components.Dispose();
		  base.Dispose( disposing );
		}

		/// <summary>
		/// Builds both sorted lists, leaves Search disabled, and makes Search the form's accept
		/// button and Cancel its cancel button.
		/// </summary>
		private void InitializeComponent() {
            this.SearchButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.servicesList = new System.Windows.Forms.ListBox();
            this.statesList = new System.Windows.Forms.ListBox();
            this.searchPrompt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // SearchButton
            // 
            this.SearchButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SearchButton.Enabled = false;
            this.SearchButton.Location = new System.Drawing.Point(365, 173);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(365, 202);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Services:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "States:";
            // 
            // servicesList
            // 
            this.servicesList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.servicesList.FormattingEnabled = true;
            this.servicesList.ItemHeight = 16;
            this.servicesList.Items.AddRange(new object[] {
            "AA -- AVIATION AUXILIARY GROUP",
            "AC -- AIRCRAFT",
            "AF -- AIRCRAFT INCLUDING AIRPORTS",
            "AR -- AVIATION RADIONAVIGATION",
            "GE -- PUBLIC SAFETY/SPECIAL EMERGENCY AND PUBLIC SAFETY, NATIONAL PLAN 806-817/851" +
                "-862 MHZ, CONV.",
            "GF -- PUBLIC SAFETY NTL PLAN,821-824/866-869 MHZ, CONV.",
            "GP -- PUBLIC SAFETY/SPEC EMERG, 806-821/851-866 MHZ, CONV.",
            "MA -- MARINE AUXILIARY GROUP",
            "MC -- COASTAL GROUP",
            "MK -- ALASKA GROUP",
            "MR -- MARINE RADIOLOCATION LAND",
            "PA -- PUBLIC SAFETY 4940-4990 MHZ BAND",
            "PW -- CONVENTIONAL PUBLIC SAFETY POOL",
            "RP -- BROADCAST AUXILIARY REMOTE PICKUP",
            "SA -- SHIP RECREATIONAL OR VOLUNTARILY EQUIPPED",
            "SB -- SHIP COMPULSORY EQUIPPED",
            "SE -- SHIP EXEMPTION",
            "SG -- CONVENTIONAL PUBLIC SAFETY 700 MHZ",
            "SL -- PUBLIC SAFETY 700 MHZ BAND-STATE LICENSEE",
            "SP -- 700 MHZ PUBLIC SAFETY BROADBAND NATIONWIDE LICENSE",
            "SY -- TRUNKED PUBLIC SAFETY 700 MHZ",
            "US -- FEDERAL GOVERMENT",
            "WX -- NOAA WEATHER STATIONS",
            "YE -- PUBLIC SAFETY/SPECIAL EMERGENCY AND PUBLIC SAFETY, NATIONAL PLAN, 806-817/85" +
                "1-862 MHZ, TRUNKED",
            "YF -- TRUNKED FIRE DEPARTMENTS",
            "YP -- TRUNKED POLICE DEPARTMENTS",
            "YW -- PUBLIC SAFETY POOL, TRUNKED"});
            this.servicesList.Location = new System.Drawing.Point(59, 50);
            this.servicesList.Name = "servicesList";
            this.servicesList.Size = new System.Drawing.Size(293, 84);
            this.servicesList.Sorted = true;
            this.servicesList.TabIndex = 0;
            this.servicesList.Validating += new System.ComponentModel.CancelEventHandler(this.servicesList_Validating);
            // 
            // statesList
            // 
            this.statesList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statesList.FormattingEnabled = true;
            this.statesList.ItemHeight = 16;
            this.statesList.Items.AddRange(new object[] {
            "AK -- ALASKA",
            "AL -- ALABAMA",
            "AR -- ARKANSAS",
            "AZ -- ARIZONA",
            "CA -- CALIFORNIA",
            "CO -- COLORADO",
            "CT -- CONNECTICUT",
            "DC -- DISTRICT OF COLUMBIA",
            "DE -- DELEWARE",
            "FL -- FLORIDA",
            "GA -- GEORGIA",
            "GU -- GUAM",
            "HI -- HAWAII",
            "IA -- IOWA",
            "ID -- IDAHO",
            "IL -- ILLINOIS",
            "IN -- INDIANA",
            "KS -- KANSAS",
            "KY -- KENTUCKY",
            "LA -- LOUISIANA",
            "MA -- MASSACHUSETTS",
            "MD -- MARYLAND",
            "ME -- MAINE",
            "MI -- MICHIGAN",
            "MN -- MINNESOTA",
            "MO -- MISSOURI",
            "MS -- MISSISSIPPI",
            "MT -- MONTANA",
            "NC -- NORTH CAROLINA",
            "ND -- NORTH DAKOTA",
            "NE -- NEBRASKA",
            "NH -- NEW HAMPSHIRE",
            "NJ -- NEW JERSEY",
            "NM -- NEW MEXICO",
            "NV -- NEVADA",
            "NY -- NEW YORK",
            "OH -- OHIO",
            "OK -- OKLAHOMA",
            "ON -- ONTARIO",
            "OR -- OREGON",
            "PA -- PENNSYLVANIA",
            "PQ -- QUEBEC",
            "PR -- PUERTO RICO",
            "RI -- RHODE ISLAND",
            "SC -- SOUTH CAROLINA",
            "SD -- SOUTH DAKOTA",
            "TN -- TENNESSEE",
            "TX --TEXAS",
            "UT -- UTAH",
            "VA -- VIRGINIA",
            "VI -- VIRGIN ISLANDS",
            "VT -- VERMONT",
            "WA -- WASHINGTON",
            "WI -- WISCONSIN",
            "WV -- WEST VIRGINIA",
            "WY -- WYOMING"});
            this.statesList.Location = new System.Drawing.Point(59, 140);
            this.statesList.Name = "statesList";
            this.statesList.Size = new System.Drawing.Size(293, 84);
            this.statesList.Sorted = true;
            this.statesList.TabIndex = 1;
            this.statesList.Validating += new System.ComponentModel.CancelEventHandler(this.statesList_Validating);
            this.statesList.SelectedIndexChanged += new System.EventHandler(this.statesList_SelectedIndexChanged);
            // 
            // searchPrompt
            // 
            this.searchPrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.searchPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchPrompt.Location = new System.Drawing.Point(64, 12);
            this.searchPrompt.Multiline = true;
            this.searchPrompt.Name = "searchPrompt";
            this.searchPrompt.ReadOnly = true;
            this.searchPrompt.Size = new System.Drawing.Size(325, 35);
            this.searchPrompt.TabIndex = 4;
            this.searchPrompt.Text = "To find the frequency you are searching for, choose a service code the frequency i" +
                "s associated with then choose a state from the state list.";
            this.searchPrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ServiceSearchForm
            // 
            this.AcceptButton = this.SearchButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(452, 238);
            this.Controls.Add(this.searchPrompt);
            this.Controls.Add(this.statesList);
            this.Controls.Add(this.servicesList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.SearchButton);
            this.Name = "ServiceSearchForm";
            this.Text = "Service Search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServiceSearchForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
