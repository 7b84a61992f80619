/*
 * Dialog that edits one datapoint, named by ValName, in two ways: as a whole formatted string in a
 * text box and field by field in a tree. SetForm_Load reads the current value and builds a tree of
 * fields, each with one value node. It also fills the static _fieldEnums table with an enumeration
 * list or null for each field node, in the same order. Edits in the tree or the enum combo are
 * joined by ApplyTreeValues and written to the datapoint, while text box edits flow back into the
 * tree through txbObjectValue_Validating. Ok and Apply pass the text to hClass.SetValue, Cancel
 * puts the starting text back, and RetVal carries the final text to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Echelon.LNS.Interop;

using Sydera.MoCoPluginV2.Properties;

namespace Sydera.MoCoPluginV2
{
    public class MoCoSetForm : Form
    {
        /// <summary>
        /// Static, so every instance shares one table and each SetForm_Load replaces it; entry i
        /// belongs to the i-th child of the tree's root node.
        /// </summary>
        private static string[][] _fieldEnums;
        /// <summary>
        /// Text box contents captured at load, which Cancel writes back to the box and the
        /// datapoint.
        /// </summary>
        private string _oldValue;
        private string _retVal;
        /// <summary>
        /// Running position among the root's child nodes while txbObjectValue_Validating walks the
        /// fields.
        /// </summary>
        private int fieldNodeIndex;

        /// <summary>
        /// Inserted between field values when ApplyTreeValues joins them; a null separator adds
        /// nothing to the string.
        /// </summary>
        public string FieldSeparator { get; set; }

        #region Component Designer generated code

        /// <summary>Required designer variable.</summary>
        private IContainer components = null;

        private TextBox txbObjectName;
        private Label labObjectName;
        private Button btnOk;
        private Button btnCancel;
        private Button btnHelp;
        private Label labObjectValue;
        private TextBox txbObjectValue;
        private TreeView trvFieldList;
        private Label labFieldList;
        private ComboBox cmbEnumValue;
        private Button btnApply;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MoCoSetForm));
            this.txbObjectName = new System.Windows.Forms.TextBox();
            this.labObjectName = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.labObjectValue = new System.Windows.Forms.Label();
            this.txbObjectValue = new System.Windows.Forms.TextBox();
            this.trvFieldList = new System.Windows.Forms.TreeView();
            this.labFieldList = new System.Windows.Forms.Label();
            this.cmbEnumValue = new System.Windows.Forms.ComboBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txbObjectName
            // 
            resources.ApplyResources(this.txbObjectName, "txbObjectName");
            this.txbObjectName.Name = "txbObjectName";
            this.txbObjectName.ReadOnly = true;
            // 
            // labObjectName
            // 
            resources.ApplyResources(this.labObjectName, "labObjectName");
            this.labObjectName.BackColor = System.Drawing.Color.Transparent;
            this.labObjectName.Name = "labObjectName";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // labObjectValue
            // 
            resources.ApplyResources(this.labObjectValue, "labObjectValue");
            this.labObjectValue.BackColor = System.Drawing.Color.Transparent;
            this.labObjectValue.Name = "labObjectValue";
            // 
            // txbObjectValue
            // 
            resources.ApplyResources(this.txbObjectValue, "txbObjectValue");
            this.txbObjectValue.Name = "txbObjectValue";
            this.txbObjectValue.TextChanged += new System.EventHandler(this.txbObjectValue_TextChanged);
            this.txbObjectValue.Validating += new System.ComponentModel.CancelEventHandler(this.txbObjectValue_Validating);
            // 
            // trvFieldList
            // 
            this.trvFieldList.LabelEdit = true;
            resources.ApplyResources(this.trvFieldList, "trvFieldList");
            this.trvFieldList.Name = "trvFieldList";
            this.trvFieldList.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trvFieldList_AfterLabelEdit);
            this.trvFieldList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvFieldList_AfterSelect);
            // 
            // labFieldList
            // 
            resources.ApplyResources(this.labFieldList, "labFieldList");
            this.labFieldList.BackColor = System.Drawing.Color.Transparent;
            this.labFieldList.Name = "labFieldList";
            // 
            // cmbEnumValue
            // 
            this.cmbEnumValue.FormattingEnabled = true;
            resources.ApplyResources(this.cmbEnumValue, "cmbEnumValue");
            this.cmbEnumValue.Name = "cmbEnumValue";
            this.cmbEnumValue.SelectedIndexChanged += new System.EventHandler(this.cmbEnumValue_SelectedIndexChanged);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // MoCoSetForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.cmbEnumValue);
            this.Controls.Add(this.labFieldList);
            this.Controls.Add(this.trvFieldList);
            this.Controls.Add(this.txbObjectValue);
            this.Controls.Add(this.labObjectValue);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.labObjectName);
            this.Controls.Add(this.txbObjectName);
            this.Name = "MoCoSetForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SetForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>Gets or sets the LonWorks Object</summary>
        public ILcaLonMarkObject LonObject { get; set; }

        /// <summary>Gets or sets the Var Name for editing</summary>
        public VAR_NAME ValName { get; set; }

        /// <summary>Gets or sets the Var Type for editing</summary>
        public VAR_TYPE ValType { get; set; }

        /// <summary>Gets or sets the Return value from Dialog</summary>
        public String RetVal
        {
            get => _retVal;
            set => _retVal = value;
        }

        public MoCoSetForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>Load method from Form</summary>
        private void SetForm_Load(object sender, EventArgs e)
        {
            // The text box is filled before _oldValue is taken, so Cancel restores the value as
            // loaded.
            hClass.GetValue(txbObjectValue, ValName);
            _oldValue = txbObjectValue.Text;
            ILcaDataPoint dp = hClass.GetDatapoint(ValName);
            // The root node (level 0) carries the type name, field nodes are level 1, and each
            // field node has one value child at level 2, the level the tree handlers check.
            TreeNode baseNode = this.trvFieldList.Nodes.Add(dp.TypeName);
            List<String[]> arr = new List<String[]>();
            // Fields are numbered from 1. A field with more than one subfield is flattened into
            // one node per subfield, named "field.subfield", so _fieldEnums gets one entry per
            // node rather than per field.
            for (Int32 i = 1; i <= dp.FieldCount; i++)
            {
                ILcaDataPoint dp1 = (ILcaDataPoint)dp.GetField(i);
                if (dp1.FieldCount > 1)
                {
                    for (Int32 j = 1; j <= dp1.FieldCount; j++)
                    {
                        ILcaDataPoint dp2 = (ILcaDataPoint)dp1.GetField(j);
                        TreeNode node = baseNode.Nodes.Add(dp1.FieldName + "." + dp2.FieldName);
                        node.Nodes.Add(dp2.FormattedValue.ToString());
                        // A value made only of letters and underscores is treated as an
                        // enumeration name and its list is taken from hClass.GetEnums; a value
                        // with any other character, such as "12.5", gets null, so no combo is
                        // offered for it.
                        var regex = new System.Text.RegularExpressions.Regex("[^a-zA-Z_]");
                        if (regex.IsMatch(dp2.FormattedValue.ToString()) == false)
                        {
                            arr.Add(hClass.GetEnums(dp2));
                        }
                        else
                        {
                            arr.Add(null);
                        }
                    }
                }
                else
                {
                    TreeNode node = baseNode.Nodes.Add(dp1.FieldName);
                    node.Nodes.Add(dp1.FormattedValue.ToString());

                    var regex = new System.Text.RegularExpressions.Regex("[^a-zA-Z_]");
                    if(regex.IsMatch(dp1.FormattedValue.ToString()) ==false)
                    {
                        arr.Add(hClass.GetEnums(dp1));
                    }
                    else
                    {
                        arr.Add(null);
                    }
                }
            }
            // A datapoint without fields gets its own enum list (possibly null) as the single
            // entry.
            if (dp.FieldCount == 0)
            {
                arr.Add(hClass.GetEnums(dp));
            }
            _fieldEnums = arr.ToArray();
            // With exactly one non-null entry, the combo is shown at once with the current text
            // preselected.
            if (_fieldEnums != null && _fieldEnums.Length == 1 && _fieldEnums[0] != null)
            {
                this.cmbEnumValue.Visible = true;
                this.cmbEnumValue.Items.Clear();
                this.cmbEnumValue.Items.AddRange(_fieldEnums[0]);
                this.cmbEnumValue.SelectedItem = this.txbObjectValue.Text;
            }
            trvFieldList.Nodes[0].Expand();
            // Disabled last because the TextChanged and SelectedIndexChanged events raised during
            // load switch Apply on.
            this.btnApply.Enabled = false;
        }

        /// <summary>SelectIndexChanged method</summary>
        private void cmbEnumValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any combo change enables Apply. If the tree's top node has children, the choice
            // replaces the selected value node's text and the whole value is rebuilt; otherwise it
            // goes straight into the text box.
            this.btnApply.Enabled = true;
            if (this.trvFieldList.TopNode.Nodes.Count > 0)
            {
                this.trvFieldList.SelectedNode.Text = this.cmbEnumValue.SelectedItem.ToString();
                ApplyTreeValues();
            }
            else
            {
                this.txbObjectValue.Text = this.cmbEnumValue.SelectedItem.ToString();
            }
        }

        private void trvFieldList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only value nodes (level 2) are edited; the parent's index picks the enum list, and
            // the combo is hidden for fields without one. Selecting any other node ends a running
            // edit with cancel, which discards the typed text.
            if (e.Node.Level == 2)
            {
                if (_fieldEnums.Length > e.Node.Parent.Index)
                {
                    if (_fieldEnums[e.Node.Parent.Index] != null)
                    {
                        this.cmbEnumValue.Visible = true;
                        this.cmbEnumValue.Items.Clear();
                        this.cmbEnumValue.Items.AddRange(_fieldEnums[e.Node.Parent.Index]);
                        this.cmbEnumValue.SelectedItem = e.Node.Text;
                    }
                    else
                    {
                        this.cmbEnumValue.Visible = false;
                    }
                }
                e.Node.BeginEdit();
            }
            else if (e.Node.IsEditing)
            {
                e.Node.EndEdit(true);
            }
        }

        private void trvFieldList_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the edit ended without a change, so nothing happens. An empty
            // label is refused and editing is reopened.
            if (e.Node.Level == 2 && e.Label != null)
            {
                if (e.Label.Length > 0)
                {
                    // The text is set here, before the edit completes, so that ApplyTreeValues
                    // already reads the new value.
                    this.trvFieldList.SelectedNode.Text = e.Label;
                    ApplyTreeValues();
                }
                else
                {
                    e.CancelEdit = true;
                    MessageBox.Show("Please input a Value");
                    e.Node.BeginEdit();
                }
            }
        }

        private void txbObjectValue_TextChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            //Requirement for the OK button is that the value entered into the txtbox is checked, and the set to the node
            try
            {
                // Text "?" or empty is not written, but the dialog still closes with OK and
                // returns that text. Errors from SetValue are shown and do not stop the dialog
                // from closing.
                if ((this.txbObjectValue.Text != "?") && (!string.IsNullOrEmpty(this.txbObjectValue.Text)))
                {
                    hClass.SetValue(txbObjectValue, ValName);
                    btnApply.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            _retVal = txbObjectValue.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // Same write as Ok without closing; Apply is switched off only after SetValue
                // returns without an exception.
                if ((this.txbObjectValue.Text != "?") && (!string.IsNullOrEmpty(this.txbObjectValue.Text)))
                {
                    hClass.SetValue(txbObjectValue, ValName);
                    btnApply.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            _retVal = txbObjectValue.Text;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Restores both the box and the datapoint to the load-time text; with "?" or empty
                // text nothing is restored before closing.
                if ((this.txbObjectValue.Text != "?") && (!string.IsNullOrEmpty(this.txbObjectValue.Text)))
                {
                    ILcaDataPoint dp = hClass.GetDatapoint(ValName);
                    txbObjectValue.Text = _oldValue;
                    dp.FormattedValue = _oldValue;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not yet implemented!");
        }

        private void ApplyTreeValues()
        {
            try
            {
                // Rebuilds the whole value from the tree: the value child of each field node in
                // order, separated by FieldSeparator, with trailing spaces removed. Example:
                // values "12" and "ON" with separator " " give "12 ON".
                TreeNode baseNode = this.trvFieldList.Nodes[0];
                String value = "";
                for (Int32 i = 0; i < baseNode.Nodes.Count; i++)
                {
                    TreeNode node = baseNode.Nodes[i].Nodes[0];
                    value += node.Text;
                    if (i < baseNode.Nodes.Count - 1) value += this.FieldSeparator;
                }
                value = value.TrimEnd(' ');
                ILcaDataPoint dp = hClass.GetDatapoint(ValName);
                dp.FormattedValue = value;
                // Reading FormattedValue back shows the datapoint's own formatting of what was
                // assigned.
                this.txbObjectValue.Text = dp.FormattedValue.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txbObjectValue_Validating(object sender, CancelEventArgs e)
        {
            //Check the value and if it is valid, set the treeview correct
            try
            {
                // CheckInput runs first; if it throws, the message is shown and the datapoint and
                // tree stay unchanged. e.Cancel is never set, so focus can always leave the box.
                hClass.CheckInput(ValName, txbObjectValue);
                ILcaDataPoint dp = hClass.GetDatapoint(ValName);
                dp.FormattedValue = txbObjectValue.Text;
                TreeNode baseNode = this.trvFieldList.Nodes[0];
                // Walks the fields exactly as SetForm_Load did, so fieldNodeIndex lands on the
                // matching node; any change to the load layout has to be mirrored here.
                fieldNodeIndex = 0;
                for (Int32 i = 1; i <= dp.FieldCount; i++)
                {
                    ILcaDataPoint dp1 = (ILcaDataPoint)dp.GetField(i);
                    if (dp1.FieldCount > 1)
                    {
                        for (Int32 j = 1; j <= dp1.FieldCount; j++)
                        {
                            ILcaDataPoint dp2 = (ILcaDataPoint)dp1.GetField(j);
                            TreeNode node = baseNode.Nodes[fieldNodeIndex];
                            fieldNodeIndex += 1;
                            node.Nodes[0].Text = dp2.FormattedValue.ToString();
                        }
                    }
                    else
                    {
                        TreeNode node = baseNode.Nodes[fieldNodeIndex];
                        fieldNodeIndex += 1;
                        node.Nodes[0].Text = dp1.FormattedValue.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
