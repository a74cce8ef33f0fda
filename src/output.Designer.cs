using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AlvoTor
{
	public partial class output : Form
	{
		private void cmbQuotationNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				string quotationNo = this.cmbQuotationNo.Text.Replace("'", "''");
				this.objBase.GetData(this.lvItems, "select DISTINCT(MID(ITEMID,LEN(ITEMID)-5,7)) from Explorer_grg where QtnNo='" + quotationNo + "'");
				this.chkSelectAll.Checked = false;
				if (this.cmbRevNo.Visible)
				{
					this.GetRevisionNumber();
				}
				for (int i = 0; i <= this.lvItems.Items.Count - 1; i++)
				{
					string text = this.cmbQuotationNo.Text + "/" + this.lvItems.Items[i].Text;
					int num = 0;
					int num2 = 0;
					int num3 = 0;
					int num4 = 0;
					int num5 = 0;
					int num6 = 0;
					int num7 = 0;
					int num8 = 0;
					DataSet dataSet = this.objBase.myDataSet("select DEFAULTS,BASICENTRY,SIZING,ACTUATOR,STROKING,ACCESSORIES,QUALITY,DRAWING from EXPLORER_GRG where ITEMID='" + text.Replace("'", "''") + "'");
					if (dataSet.Tables[0].Rows.Count > 0)
					{
						num = Convert.ToInt16(dataSet.Tables[0].Rows[0][0]);
						num2 = Convert.ToInt16(dataSet.Tables[0].Rows[0][1]);
						num3 = Convert.ToInt16(dataSet.Tables[0].Rows[0][2]);
						num4 = Convert.ToInt16(dataSet.Tables[0].Rows[0][3]);
						num5 = Convert.ToInt16(dataSet.Tables[0].Rows[0][4]);
						num6 = Convert.ToInt16(dataSet.Tables[0].Rows[0][5]);
						num7 = Convert.ToInt16(dataSet.Tables[0].Rows[0][6]);
						num8 = Convert.ToInt16(dataSet.Tables[0].Rows[0][7]);
					}
					if (num == 2 || num2 == 2 || num3 == 2 || num4 == 2 || num5 == 2 || num6 == 2 || num7 == 2 || num8 == 2)
					{
						this.lvItems.Items[i].ForeColor = Color.Red;
					}
					else
					{
						object count = this.objBase.selectSingleValue("Select Count(*) from REPORT_CUSTOMISE_GRG where ITEMID='" + quotationNo + "/" + this.lvItems.Items[i].Text.Replace("'", "''") + "'");
						if (count != DBNull.Value && count != null)
						{
							if (Convert.ToInt16(count) > 0)
							{
								this.lvItems.Items[i].ForeColor = Color.Blue;
							}
							else
							{
								string arg = text.Substring(19, text.Length - 19);
								object obj = this.objBase.selectSingleValue("Select Count(*) from DEVIATIONS_GRG where QTNNO='" + quotationNo + "' and (USED_FOR like'%" + arg.Replace("'", "''") + "%' or USED_FOR='General')");
								if (obj != DBNull.Value && obj != null && Convert.ToInt16(obj) > 0)
								{
									this.lvItems.Items[i].ForeColor = Color.Green;
								}
							}
						}
						else
						{
							string arg2 = text.Substring(19, text.Length - 19);
							object obj2 = this.objBase.selectSingleValue("Select Count(*) from DEVIATIONS_GRG where QTNNO='" + quotationNo + "' and (USED_FOR like'%" + arg2.Replace("'", "''") + "%' or USED_FOR='General')");
							if (obj2 != DBNull.Value && obj2 != null && Convert.ToInt16(obj2) > 0)
							{
								this.lvItems.Items[i].ForeColor = Color.Green;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
			}
		}
	}
}
