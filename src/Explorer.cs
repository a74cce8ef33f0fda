using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AlvoTor
{
    /// <summary>
    /// The item explorer of the current quotation: each item of EXPLORER_GRG with its steps,
    /// checked when done (1) and red when invalidated (2). A step whose form this program holds
    /// opens for its item; when a step closes by Save or Next (nextFlag 1), the next one opens.
    /// Forms build throwaway instances only to compare ToString, so the constructor is light.
    /// </summary>
    public partial class Explorer : Form
    {
        MDIParent1 mdi;
        string openStep = "";
        string openItem = "";

        // The steps in the order of the EXPLORER_GRG columns.
        static readonly string[] steps = { "BASICENTRY", "DEFAULTS", "SIZING", "ACTUATOR", "STROKING", "ACCESSORIES", "QUALITY", "DRAWING", "MATERIALS", "PRICE_STATUS" };

        public Explorer(MDIParent1 mdiParent)
        {
            mdi = mdiParent;
            InitializeComponent();
        }

        private void Explorer_Load(object sender, EventArgs e)
        {
            makeChecked();
        }

        // The steps this program holds a form for, with the form.
        static readonly Dictionary<string, Func<Explorer, Form>> stepForms = new Dictionary<string, Func<Explorer, Form>>
        {
            { "DEFAULTS", e => new DefaultsForm(e) },
            { "ACTUATOR", e => new ActuatorForm(e) },
            { "DRAWING", e => new TDCurve(e) },
        };

        /// <summary>
        /// The first step after the given one that this program holds a form for, or "" when none.
        /// </summary>
        private static string NextStep(string step)
        {
            for (int i = Array.IndexOf(steps, step) + 1; i > 0 && i < steps.Length; i++)
            {
                if (stepForms.ContainsKey(steps[i])) return steps[i];
            }
            return "";
        }

        private void OpenStep(string itemId, string step)
        {
            GlobalClass.itemId = itemId;
            openItem = itemId;
            openStep = step;
            Form f = stepForms[step](this);
            f.MdiParent = Application.OpenForms["MDIParent1"];
            f.Show();
        }

        /// <summary>
        /// Re-reads EXPLORER_GRG and refreshes the marks; when the step that closed set nextFlag
        /// to 1, opens the next step. Does nothing once the explorer is closed.
        /// </summary>
        public void makeChecked()
        {
            if (IsDisposed) return;
            try
            {
                tvItems.BeginUpdate();
                tvItems.Nodes.Clear();
                DataTable dt = new ClassBase().myDataTable("select * from EXPLORER_GRG where QTNNO = ? order by ITEMID", GlobalClass.quotationNo);
                foreach (DataRow row in dt.Rows)
                {
                    TreeNode item = tvItems.Nodes.Add(row["ITEMID"].ToString());
                    foreach (string step in steps)
                    {
                        string mark = row[step].ToString();
                        TreeNode node = item.Nodes.Add(step);
                        node.Tag = step;
                        node.Checked = mark == "1";
                        node.ForeColor = mark == "2" ? Color.Red : stepForms.ContainsKey(step) ? Color.Black : Color.Gray;
                    }
                    item.Expand();
                }
                tvItems.EndUpdate();
                if (GlobalClass.nextFlag == 1 && openStep != "")
                {
                    GlobalClass.nextFlag = 0;
                    string next = NextStep(openStep);
                    if (next != "") OpenStep(openItem, next);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void tvItems_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Node.Parent != null && stepForms.ContainsKey((string)e.Node.Tag))
                {
                    OpenStep(e.Node.Parent.Text, (string)e.Node.Tag);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void tvItems_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // The marks are the steps' own; a click does not change them.
            e.Cancel = e.Action != TreeViewAction.Unknown;
        }
    }
}
