/*
 * Collects a city name and a two-letter state code in a modal dialog. The city box upper-cases its
 * text, allows at most 20 characters and won't give up focus while empty. The state list won't
 * give up focus with nothing selected, and picking a state enables Search. Search copies both
 * values into theCity and theState just before the button's OK dialog result closes the form.
 * Cancel skips validation and closes at once.
 */
using System;
using System.Windows.Forms;

namespace DalviMex
{
	/// <summary>
	/// Summary description for CitySearchForm.
	/// </summary>
	public class CitySearchForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the city text as typed, already upper-cased by the text box; it is assigned only
		/// in the Search click handler, so it stays null if the dialog is cancelled.
		/// </summary>
		public string theCity;
		/// <summary>
		/// Holds the two-letter code taken from the selected state item, for example "CA" from "CA
		/// -- CALIFORNIA"; it is assigned only in the Search click handler.
		/// </summary>
		public string theState;

		private System.Windows.Forms.TextBox CityEdit;
		private System.Windows.Forms.ListBox statesList;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button CitySearchButton;

		private System.Windows.Forms.Button CityCancelButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TextBox searchPrompt;

		public CitySearchForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs before the button's OK dialog result closes the form, so both fields are filled
		/// whenever the dialog ends through Search.
		/// </summary>
		private void CitySearchButton_Click(object sender, System.EventArgs e)
		{
			theCity = CityEdit.Text;
			// Keeps only the first two characters, so the uneven spacing in "TX --TEXAS" still
			// yields "TX".
			theState = statesList.SelectedItem.ToString().Substring(0,2);
		}

		/// <summary>
		/// Left empty because the button's Cancel dialog result closes the form, and its
		/// CausesValidation setting of false lets it close even while the city box or state list is
		/// invalid.
		/// </summary>
		private void CityCancelButton_Click(object sender, System.EventArgs e)
		{
		
		}

		private void CityEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{	string cityData = CityEdit.Text;

			// Only an empty string is refused; a name made only of spaces passes.
			if (cityData.Length == 0) 
			{	string message = "You did not enter a city name to search for.\nPlease enter a city name.";

				MessageBox.Show(message, "Northwind Radio's Public Safety Database", MessageBoxButtons.OK, MessageBoxIcon.Error);

				e.Cancel = true;
			}
			else e.Cancel = false;

		}

		/// <summary>
		/// Keeps focus in the list, except for Cancel, until a state is picked, so the Search click
		/// can rely on a selected item.
		/// </summary>
		private void statesList_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{	int index = statesList.SelectedIndex;

			if (index < 0)							// nothing selected, issue message
			{	string message = "Your did not pick a state to search in.\nPlease pick a state and try your search again.";

				MessageBox.Show(message, "Northwind Radio's Public Safety Database", MessageBoxButtons.OK, MessageBoxIcon.Error);

				e.Cancel = true;
			}
			else e.Cancel = false;
		}

		private void statesList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any selection, including a change from one state to another, turns Search on;
			// nothing in this form turns it off again.
			CitySearchButton.Enabled = true;	// no validation, enable search button			
		}

		/// <summary>
		/// Closing validates the boxes too; a refusal there must not keep the close box from
		/// closing the dialog, which leaves theCity and theState unset.
		/// </summary>
		private void CitySearchForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = false;
		}

		/// <summary> Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CityEdit = new System.Windows.Forms.TextBox();
			this.statesList = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.CitySearchButton = new System.Windows.Forms.Button();
			this.CityCancelButton = new System.Windows.Forms.Button();
			this.searchPrompt = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// CityEdit
			// 
			this.CityEdit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.CityEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CityEdit.Location = new System.Drawing.Point(84, 50);
			this.CityEdit.MaxLength = 20;
			this.CityEdit.Name = "CityEdit";
			this.CityEdit.Size = new System.Drawing.Size(266, 22);
			this.CityEdit.TabIndex = 0;
			this.CityEdit.Validating += new System.ComponentModel.CancelEventHandler(this.CityEdit_Validating);
			// 
			// statesList
			// 
			this.statesList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
															"OR -- OREGON",
															"PA -- PENNSYLVANIA",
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
			this.statesList.Location = new System.Drawing.Point(84, 76);
			this.statesList.Name = "statesList";
			this.statesList.Size = new System.Drawing.Size(266, 84);
			this.statesList.Sorted = true;
			this.statesList.TabIndex = 1;
			this.statesList.Validating += new System.ComponentModel.CancelEventHandler(this.statesList_Validating);
			this.statesList.SelectedIndexChanged += new System.EventHandler(this.statesList_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 54);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(27, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "City:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "States:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CitySearchButton
			// 
			this.CitySearchButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CitySearchButton.Enabled = false;
			this.CitySearchButton.Location = new System.Drawing.Point(376, 105);
			this.CitySearchButton.Name = "CitySearchButton";
			this.CitySearchButton.Size = new System.Drawing.Size(75, 23);
			this.CitySearchButton.TabIndex = 2;
			this.CitySearchButton.Text = "Search";
			this.CitySearchButton.UseVisualStyleBackColor = true;
			this.CitySearchButton.Click += new System.EventHandler(this.CitySearchButton_Click);
			// 
			// CityCancelButton
			// 
			this.CityCancelButton.CausesValidation = false;
			this.CityCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CityCancelButton.Location = new System.Drawing.Point(376, 136);
			this.CityCancelButton.Name = "CityCancelButton";
			this.CityCancelButton.Size = new System.Drawing.Size(75, 24);
			this.CityCancelButton.TabIndex = 3;
			this.CityCancelButton.Text = "Cancel";
			this.CityCancelButton.UseVisualStyleBackColor = true;
			this.CityCancelButton.Click += new System.EventHandler(this.CityCancelButton_Click);
			// 
			// searchPrompt
			// 
			this.searchPrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.searchPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.searchPrompt.Location = new System.Drawing.Point(64, 12);
			this.searchPrompt.Multiline = true;
			this.searchPrompt.Name = "searchPrompt";
			this.searchPrompt.ReadOnly = true;
			this.searchPrompt.Size = new System.Drawing.Size(325, 35);
			this.searchPrompt.TabIndex = 6;
			this.searchPrompt.Text = "To find the frequency you are searching for, enter the city the frequency is used" +
				" in then choose a state from the state list.";
			this.searchPrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// CitySearchForm
			// 
			this.AcceptButton = this.CitySearchButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CityCancelButton;
			this.ClientSize = new System.Drawing.Size(463, 174);
			this.Controls.Add(this.searchPrompt);
			this.Controls.Add(this.CityCancelButton);
			this.Controls.Add(this.CitySearchButton);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.statesList);
			this.Controls.Add(this.CityEdit);
			this.Name = "CitySearchForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "City Search";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CitySearchForm_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
