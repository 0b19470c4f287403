/*
 * Dialog for picking, creating or removing the anomaly prefix attached to a dive. The constructor
 * fills the list view from the dive's list and the combo box from the project's list, and keeps
 * the current anomaly's name in is_original. cf_reset reselects that name on Load and on RESET.
 * Adding or removing a prefix edits both the list view and ix_list and saves ix_list at once.
 * APPLY and CANCEL leave a code in ii_rval and a name in is_rval, which the caller reads through
 * getRval or getRString after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolveTix
{
	public partial class AnomalyPrefixSelect : Form
	{
		dvrOptions			ix_app_options;
		tbl_project			ix_project;
		tbl_anomalyList		ix_pList;
		tbl_dive			ix_dive;
		tbl_anomalyList		ix_list;
		tbl_anomaly			ix_current;

		/// <summary>
		/// Result code: 0 after CANCEL, 1 when APPLY finds a selection different from the original,
		/// 2 when APPLY finds it unchanged; closing the window with neither button leaves the
		/// default 0 and is_rval null.
		/// </summary>
		public int			ii_rval;
		public string		is_rval;

		/// <summary>
		/// Name of the anomaly that was current when the dialog opened, or empty if there was none;
		/// RESET, APPLY and REMOVE all compare against it.
		/// </summary>
		string is_original = "";

		public AnomalyPrefixSelect(ref dvrOptions a_options,
									ref tbl_project a_currentProject,
									ref tbl_anomalyList a_projectAnomalyList,
									ref tbl_dive		a_currentDive,
									ref tbl_anomalyList a_anomalyList,
									ref tbl_anomaly		a_currentAnomaly)
        {
            InitializeComponent();
			ix_app_options = a_options;
			ix_project		= a_currentProject;
			ix_dive			= a_currentDive;
			ix_current		= a_currentAnomaly;
			ix_list = a_anomalyList;
			ix_pList = a_projectAnomalyList;

			// Only the field is replaced, because a_anomalyList is never assigned, so a caller
			// that passed null still holds null afterwards.
			if (ix_list == null)
			{
				ix_list = new tbl_anomalyList();
			}

			// load up the current anomalies that are avaialble for selection
			int noAnoms = ix_list.getSize();
			if (noAnoms > 0)
			{
				for (int i = 0; i < noAnoms; i++)
				{
					lvw_aprefix.Items.Add(ix_list.getName(i));
				}
			}

			noAnoms = ix_pList.getSize();
			if (noAnoms > 0)
			{
				// The blank first entry exists only when the project list is non-empty; choosing
				// it sets sle_new to empty text.
				ddlb_projectAnomalies.Items.Add("");
				for (int i = 0; i < noAnoms; i++)
				{
					ddlb_projectAnomalies.Items.Add(ix_pList.getName(i));
				}
			}

			if (ix_current == null)
			{
				is_original = "";
				sle_selected.Text = is_original;
				this.Text = "CREATE/SELECT ANOMOLY [PROJECT=" + ix_project.getProjectName() +
						" DIVE+" + ix_dive.getName() + "] DEFAULT=No Anomaly Selected";
				
			}
			else
			{
				is_original = ix_current.name;
				sle_selected.Text = is_original;
				this.Text = "CREATE/SELECT ANOMOLY [PROJECT=" + ix_project.getProjectName() +
						" DIVE+" + ix_dive.getName() + "] DEFAULT=" + is_original;
			}
		}

		private void AnomalyPrefixSelect_Load(object sender, EventArgs e)
		{
			cf_reset();
		}

		/// <summary>
		/// Selects the prefix that was current at open again.
		/// </summary>
		void cf_reset()
		{
			foreach (ListViewItem item in lvw_aprefix.Items)
			{
				// Matching is exact and case-sensitive; each change of selection raises
				// lvw_aprefix_SelectedIndexChanged, and the next line then sets the text box back
				// to is_original.
				item.Selected = item.Text == is_original;
			}
			sle_selected.Text = is_original;
		}

		private void btn_apply_Click(object sender, EventArgs e)
		{
			ii_rval = 1;
			is_rval = sle_new.Text;

			// The text box is editable, so this value may be a typed name that is not in the list.
			if (is_original != sle_selected.Text)
			{
				// set the anomaly to the current item selected
				ii_rval = 1;
				is_rval = sle_selected.Text;
			}
			else
			{
				ii_rval = 2;
				is_rval = "";
			}
			this.Close();
		}

		private void btn_reset_Click(object sender, EventArgs e)
		{
			cf_reset();
		}

		private void btn_cancel_Click(object sender, EventArgs e)
		{
			ii_rval = 0;
			is_rval = "";
			this.Close();
		}

		public int getRval()
		{
			return ii_rval;
		}

		public int getRval(ref string a_message)
		{
			a_message = is_rval;
			return ii_rval;
		}

		public string getRString()
		{
			return is_rval;
		}

		private void btn_add_Click(object sender, EventArgs e)
		{
			// get the names
			for (int i = 0; i < ix_list.getSize(); i++)
			{
				if (sle_new.Text == ix_list.getName(i))
				{
					MessageBox.Show("Name '" + sle_new.Text + "' is already in use. Choose another", "ERROR : DUPLICATE NAME");
					return ;
				}
			}

			// ix_list.save() runs here, and neither APPLY nor CANCEL touches ix_list, so a
			// cancelled dialog keeps the new name.
			lvw_aprefix.Items.Add(sle_new.Text);
			sle_selected.Text = sle_new.Text;
			ix_list.add(sle_new.Text);

			// we must save it
			ix_list.save();
		}

		private void ddlb_projectAnomalies_SelectedIndexChanged(object sender, EventArgs e)
		{
			sle_new.Text = ddlb_projectAnomalies.SelectedItem.ToString();
		}

		private void btn_remove_Click(object sender, EventArgs e)
		{
			ListView.ListViewItemCollection items = lvw_aprefix.Items;

			// confirm that this is not the current
			if (sle_selected.Text == is_original)
			{
				MessageBox.Show("You can not remove the current AnomalyPrefix. Select " +
								"another AnomalyPrefix as current and the try again.", "ERROR : DELETE CURRENT PREFIX");
				return;
			}

			// Only the first row whose text matches is removed; after a confirmed removal,
			// cf_reset moves the selection back to is_original.
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i].Text == sle_selected.Text)
				{
					// confirm and remove
					DialogResult res;
					res = MessageBox.Show("Are you sure you wish to remove AnomalyPrefix '" + sle_selected.Text +
											"' from this Dive ?", "CONFIRM REMVOE ANOMALY FROM DIVE",
											MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
											MessageBoxDefaultButton.Button2);
					if (res == DialogResult.OK)
					{
						// The list view and the table are both updated, and the table saved.
						items[i].Remove();
						ix_list.remove(sle_selected.Text);
						ix_list.save();
						cf_reset();
					}
					return ;
				}
			}
			MessageBox.Show("AnomalyPrefix Not Found", "DELETE ANOMALY PREFIX ERROR");
		}

		private void sle_new_TextChanged(object sender, EventArgs e)
		{
		}

		private void lvw_aprefix_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListView view = (ListView)sender;
			ListView.SelectedListViewItemCollection items = view.SelectedItems;

			// When rows are only deselected, the count is 0 and sle_selected keeps its last value.
			if (items.Count > 0)
			{
				sle_selected.Text = items[0].Text;
			}
		}
	}
}
