/*
 * Lists the objects held in Objects as a tree and, for the selected node, shows every public
 * property of that object through reflection so the user can change the writable ones. Selecting a
 * node sets CurrentObjectIndex from the node's Tag and fills the list. A double-click sends
 * strings and plain value types to in-place label editing, and sends enums, booleans and other
 * classes to a drop-down panel confirmed with Change. Both paths set the value by reflection and
 * pass a matching assignment statement to the MainForm. While the panel is open, the tree, the
 * list and the double-click handler stay disabled until cancelChangePropertyBtn_Click restores
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QueryAll
{
    public class ObjectsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps each drop-down position to an index in Objects while an object-typed property is
        /// being picked; DoObjectValueEdit rebuilds it and changePropertyBtn_Click reads it.
        /// </summary>
        private List<int> PossibleObjects;
        
        /// <summary>
        /// Receives an assignment statement through AddExecutionLine after each successful property
        /// change.
        /// </summary>
        private MainForm M;

        /// <summary>
        /// The collection that node tags, CurrentObjectIndex and PossibleObjects all index into;
        /// this form reads it but never assigns it.
        /// </summary>
        public QAObjects Objects;

        /// <summary>
        /// Index into Objects of the object whose properties are listed; -1 means none, and
        /// showProperties then shows nothing.
        /// </summary>
        private int CurrentObjectIndex;
        
        /// <summary>
        /// Property picked by the last startMemberEdit; the drop-down editors and
        /// changePropertyBtn_Click act on it.
        /// </summary>
        private System.Reflection.PropertyInfo CurrentProperty;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer propertiesSplitContainer;
        private System.Windows.Forms.Button cancelChangePropertyBtn;
        private System.Windows.Forms.Button changePropertyBtn;
        private System.Windows.Forms.ComboBox propertyValueComboBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label propertyLbl;
        private System.Windows.Forms.ListView objectListView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView objectInspectorTreeView;
        private System.Windows.Forms.Button okBtn;

        public ObjectsForm(MainForm mainForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The value panel stays hidden until one of the Do*ValueEdit methods opens it.
            propertiesSplitContainer.Panel2Collapsed = true;
            M = mainForm;
            PossibleObjects = new List<int>();
        }
        
        /// <summary>
        /// Returns the object TreeView.
        /// </summary>
        /// <returns></returns>
        public TreeView GetTreeView()
        {
            return objectInspectorTreeView;
        }

        private void objectInspectorTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clear also removes the columns; PopulateObjectProperties adds them back.
            objectListView.Clear();
            objectListView.BeginUpdate();
            // Reset first, so a failing tag conversion below leaves no stale object selected.
            CurrentObjectIndex = -1;

            try
            {            
                // The category nodes built in InitializeComponent carry the tag -1, so selecting
                // them lists nothing; a tag that is not a number throws and is treated as no
                // selection.
                CurrentObjectIndex = Convert.ToInt32(e.Node.Tag);

                if (CurrentObjectIndex >= 0)
                {
                    showProperties();
                }
            }
            catch(Exception)
            {
                CurrentObjectIndex = -1;
                objectListView.Clear();                
            }

            // Reached on both paths, so BeginUpdate is always balanced.
            objectListView.EndUpdate();

        }

        /// <summary>
        /// Sets a property from text typed into the list. Convert.ChangeType turns the label into
        /// the property's type: "30" for an Int32 property becomes 30, and the logged line ends in
        /// = 30;. Text that does not convert throws before anything is set, and the error is shown
        /// and rethrown so objectListView_AfterLabelEdit can cancel the edit.
        /// </summary>
        private void ChangeObjectsValueProperty(QAObject q, System.Reflection.PropertyInfo p, Object propertyValue)
        {            
            Object o = q.Obj;
            
            try
            {
                Object v = Convert.ChangeType(propertyValue, p.PropertyType);

                p.SetValue(o, v, null);

                if (v is string)
                {
                    // Backslashes are escaped before quotes, or the backslashes added for quotes
                    // would be doubled; C:\a"b is logged as "C:\\a\"b".
                    M.AddExecutionLine(q.Name + "." + p.Name + " = \"" + propertyValue.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\";", true);
                }
                else
                {
                    M.AddExecutionLine(q.Name + "." + p.Name + " = " + propertyValue.ToString() + ";", true);
                }
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
                throw e;
            }            
        }

        /// <summary>
        /// Sets a property from a value chosen in the panel, which already has the right type, so
        /// no conversion is done. An enum is logged with its full type name, so the Text member of
        /// System.Data.CommandType gives System.Data.CommandType.Text; other values use ToString.
        /// Errors are shown and rethrown to changePropertyBtn_Click.
        /// </summary>
        private void ChangeObjectsObjectProperty(QAObject q, System.Reflection.PropertyInfo p, Object propertyValue)
        {
            Object o = q.Obj;

            try
            {
                p.SetValue(o, propertyValue, null);

                if(p.PropertyType.IsEnum)
                {
                    String type = p.PropertyType.ToString();
                    M.AddExecutionLine(q.Name + "." + p.Name + " = " + type + "." + propertyValue.ToString() + ";", true);
                }
                else
                {
                    M.AddExecutionLine(q.Name + "." + p.Name + " = " + propertyValue.ToString() + ";", true);
                }
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
                throw e;
            }            
        }

        /// <summary>
        /// Rebuilds the list with one row per public property of the object at index in Objects. An
        /// index that Objects cannot resolve leaves only the headers. A getter that throws, such as
        /// an indexer read without arguments, shows an empty value instead of stopping the listing.
        /// </summary>
        private void PopulateObjectProperties(int index)
        {            
            try
            {
                objectListView.Clear();                
            }
            catch(Exception)
            {
            }
           
            // create columns                        
            objectListView.Columns.Add("Value");
            // Value comes first because in-place label editing changes only an item's Text, which
            // is the first column.
            objectListView.Columns.Add("Property");
            objectListView.Columns.Add("Type");

            ListViewItem lvi;
            QAObject o;

            try
            {
                o = Objects.Item(index);
            }
            catch(Exception)
            {
                return;
            }

            Object obj = o.Obj;

            if (obj != null)
            {
                // iterate over all properties

                foreach (System.Reflection.PropertyInfo pi in obj.GetType().GetProperties())
                {
                    Object v;

                    try
                    {
                        v = pi.GetValue(obj, null);
                    }
                    catch(Exception)
                    {
                        v = null;
                    }

                    string vstr;

                    if(v == null)
                    {
                        vstr = "";
                    }
                    else
                    {
                        vstr = v.ToString();
                    }
                    lvi = objectListView.Items.Add(vstr);                

                    // This colour is the only record that a row is read-only: startMemberEdit
                    // compares against it to refuse an edit, so the two must change together.
                    if (!pi.CanWrite)
                    {
                        lvi.ForeColor = Color.DimGray; // not sure exactly which the normal color is
                    }

                    lvi.SubItems.Add(pi.Name);
                    lvi.SubItems.Add(pi.PropertyType.ToString());
                    // Every edit handler later reads the PropertyInfo back from this Tag.
                    lvi.Tag = pi;
                }
            }
        }
       
        /// <summary>
        /// Applies an in-place edit; any failure, including a conversion error, sets CancelEdit so
        /// the row keeps its old text.
        /// </summary>
        private void objectListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            try
            {
                // A cancelled edit (Escape, or one BeforeLabelEdit refused) has no label.
                if (e.Label == null)
                {
                    e.CancelEdit = true;
                    return;
                }
                QAObject o = Objects.Item(CurrentObjectIndex);
                // e.Item is the edited row's index, so its Tag gives the property even if the
                // selection has since moved.
                System.Reflection.PropertyInfo p = ((System.Reflection.PropertyInfo)(objectListView.Items[e.Item].Tag));
                Object v = e.Label;
            
                ChangeObjectsValueProperty(o, p, v);
            }
            catch(Exception)
            {
                e.CancelEdit = true;
            }
        }

        private void objectListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Under Mono a second click on the selected row starts an edit, and when
            // BeforeLabelEdit cancels it there the ListView fails inside the click. So only rows
            // that BeforeLabelEdit lets through start an edit on a click.
            if (objectListView.SelectedIndices.Count == 1)
            {
                // BeforeLabelEdit reads the selected item rather than e.Item, so this index only
                // fills the argument.
                LabelEditEventArgs args = new LabelEditEventArgs(objectListView.SelectedIndices[0]);
                objectListView_BeforeLabelEdit(objectListView, args);
                // Switched per row, so enum, boolean and object rows never get an in-place editor.
                objectListView.LabelEdit = !args.CancelEdit;
            }
        }

        private void objectListView_DoubleClick(object sender, System.EventArgs e)
        {
            startMemberEdit();
        }

        
        /// <summary>
        /// Opens the editor that fits the selected row's type and returns true when one writable
        /// row was selected. Enums and booleans go to drop-down editors, strings and other value
        /// types to in-place editing, and other classes to the object picker. A type that is
        /// neither a value type nor a class, such as an interface, matches no branch but still
        /// returns true.
        /// </summary>
        private bool startMemberEdit()
        {
            if (objectListView.SelectedIndices.Count == 1)
            {
                ListViewItem currentItem = objectListView.SelectedItems[0];
                System.Reflection.PropertyInfo p;

                if (objectListView.SelectedItems[0].ForeColor == Color.DimGray)
                {
                    return false;
                }

                p = (System.Reflection.PropertyInfo)currentItem.Tag;                
                // Stored before branching because the Do*ValueEdit methods and
                // changePropertyBtn_Click read the property from here.
                CurrentProperty = p;
                                
                if(p.PropertyType.IsValueType)
                {
                    if(p.PropertyType.IsEnum)
                    {
                        DoEnumValueEdit(Objects.Item(CurrentObjectIndex).Obj);
                    }
                    else if(p.PropertyType.ToString() == "System.Boolean")
                    {
                        DoBoolValueEdit(Objects.Item(CurrentObjectIndex).Obj);
                    }
                    else
                    {
                        objectListView.SelectedItems[0].BeginEdit();
                    }
                }
                else if(p.PropertyType.IsClass)
                {
                    if(p.PropertyType.ToString() == "System.String")
                    {
                        objectListView.SelectedItems[0].BeginEdit();
                    }
                    else
                    {
                        DoObjectValueEdit(Objects.Item(CurrentObjectIndex).Obj);
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Offers each object in Objects whose runtime type is exactly the property's type;
        /// instances of derived types are not matched. Drop-down position i maps through
        /// PossibleObjects to Objects: with objects [a, b, c] where only b and c match, the list
        /// shows b, c and PossibleObjects holds 1, 2. The object currently assigned is preselected.
        /// </summary>
        private void DoObjectValueEdit(Object obj)
        {
            // Tree, list and double-click stay locked until cancelChangePropertyBtn_Click undoes
            // all three.
            objectInspectorTreeView.Enabled = false;
            objectListView.Enabled = false;
            objectListView.DoubleClick -= new EventHandler(objectListView_DoubleClick);

            propertiesSplitContainer.Panel2Collapsed = false;
                        
            propertyValueComboBox.Items.Clear();
            
            int i = 0;
            int objectIndex = 0;
            
            PossibleObjects.Clear();
            
            foreach(QAObject q in Objects)
            {
                if (q.Obj != null && q.Obj.GetType() == CurrentProperty.PropertyType)
                {                    
                    PossibleObjects.Add(objectIndex);
                    propertyValueComboBox.Items.Add(q.Name);

                    try
                    {
                        // A null current value throws here and is ignored, which leaves nothing
                        // preselected.
                        if(CurrentProperty.GetValue(Objects.Item(CurrentObjectIndex).Obj, null).Equals(q.Obj))
                        {
                            propertyValueComboBox.SelectedIndex = i;
                        }
                    }
                    catch(Exception)
                    {
                        ;
                    }

                    ++i;
                }

                ++objectIndex;
            }           
                                    
            propertyLbl.Text = CurrentProperty.Name;
        }
        
        /// <summary>
        /// Fills the drop-down with the enum's names in Enum.GetNames order, the same order as
        /// Enum.GetValues, which changePropertyBtn_Click indexes by position. The current value is
        /// preselected by name; a combined flags value matches no name and leaves nothing selected.
        /// </summary>
        private void DoEnumValueEdit(Object obj)
        {
            objectInspectorTreeView.Enabled = false;
            objectListView.Enabled = false;
            objectListView.DoubleClick -= new EventHandler(objectListView_DoubleClick);

            propertiesSplitContainer.Panel2Collapsed = false;
                        
            String [] names = System.Enum.GetNames(CurrentProperty.PropertyType);
            
            int i = 0;
            
            propertyValueComboBox.Items.Clear();
            foreach(String s in names)
            {
                propertyValueComboBox.Items.Add(s);
                
                if(CurrentProperty.GetValue(obj, null).ToString() == s)
                {                    
                    propertyValueComboBox.SelectedIndex = i;
                }
                
                ++i;
            }
            
            
            
            propertyLbl.Text = CurrentProperty.Name;
        }

        /// <summary>
        /// Offers True and False, the texts Convert.ToBoolean parses back in
        /// changePropertyBtn_Click, with the current value preselected.
        /// </summary>
        private void DoBoolValueEdit(Object obj)
        {
            objectInspectorTreeView.Enabled = false;
            objectListView.Enabled = false;
            objectListView.DoubleClick -= new EventHandler(objectListView_DoubleClick);

            propertiesSplitContainer.Panel2Collapsed = false;
                        
            propertyValueComboBox.Items.Clear();
            propertyValueComboBox.Items.Add("True");
            propertyValueComboBox.Items.Add("False");

            if((bool)CurrentProperty.GetValue(obj, null))
            {
                propertyValueComboBox.SelectedIndex = 0;
            }
            else
            {
                propertyValueComboBox.SelectedIndex = 1;
            }

            propertyLbl.Text = CurrentProperty.Name;
        }

        /// <summary>
        /// Allows in-place editing only where typed text can be converted: strings, and value types
        /// other than enums and booleans. This is the same split startMemberEdit makes, so the two
        /// must change together.
        /// </summary>
        private void objectListView_BeforeLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
        {
            System.Reflection.PropertyInfo p = (System.Reflection.PropertyInfo)objectListView.SelectedItems[0].Tag;
            
            if(p.PropertyType.IsValueType)
            {
                if(p.PropertyType.IsEnum || p.PropertyType.ToString() == "System.Boolean")
                {
                    e.CancelEdit = true;
                }
                else
                {
                    e.CancelEdit = false;    
                }
            }
            else
            {
                if(p.PropertyType.ToString() == "System.String")
                {
                    e.CancelEdit = false;
                }
                else
                {
                    e.CancelEdit = true;
                }
            }
        }
        
        /// <summary>
        /// Builds the new value from the drop-down according to CurrentProperty's type, applies it
        /// and refreshes the list. When nothing is selected, index -1 makes the lookup throw and
        /// the catch shows the message. The finally block closes the panel and reattaches
        /// double-click whether or not the change succeeded.
        /// </summary>
        private void changePropertyBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                Object propertyValue;
                
                if(CurrentProperty.PropertyType.IsEnum)
                {
                    propertyValue = System.Enum.GetValues(CurrentProperty.PropertyType).GetValue(propertyValueComboBox.SelectedIndex);
                }                
                else if(CurrentProperty.PropertyType.ToString() == "System.Boolean")
                {
                    propertyValue = Convert.ToBoolean(propertyValueComboBox.Text);
                }
                else
                {
                    // kind of complicated
                    propertyValue = Objects.Item(PossibleObjects[propertyValueComboBox.SelectedIndex]).Obj;
                }
                
                ChangeObjectsObjectProperty(Objects.Item(CurrentObjectIndex), CurrentProperty, propertyValue);
                // Refreshes so the row shows what the getter now returns.
                showProperties();
            }
            catch(Exception v)
            {
                MessageBox.Show(v.Message);
            }
            finally
            {                
                cancelChangePropertyBtn_Click(null, null);
            }            
        }

        /// <summary>
        /// Undoes what the Do*ValueEdit methods set; each of them detaches the double-click handler
        /// once and this reattaches it once, which keeps a single subscription.
        /// </summary>
        private void cancelChangePropertyBtn_Click(object sender, System.EventArgs e)
        {
            objectInspectorTreeView.Enabled = true;
            objectListView.Enabled = true;
            propertiesSplitContainer.Panel2Collapsed = true;

            objectListView.DoubleClick += new EventHandler(objectListView_DoubleClick);
        }

        private void showProperties()
        {
            try
            {
                if (CurrentObjectIndex >= 0)
                {
                    PopulateObjectProperties(CurrentObjectIndex);
                }
            }
            catch(Exception)
            {
                ;
            }
            
        }


        private void okBtn_Click(object sender, System.EventArgs e)
        {
            // The list is disabled only while the value panel is open, so the form will not close
            // in the middle of an edit.
            if(!objectListView.Enabled)
            {
                MessageBox.Show("You must finish editing the property.");
                return;
            }

            Close();
        }
        private void ObjectsForm_Shown(object sender, System.EventArgs e)
        {
            // Clears rows and columns, so the list stays empty until a node is selected.
            objectListView.Clear();        
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Connections", 9, -2);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Commands");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Transactions");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Parameters");
            this.propertiesSplitContainer = new System.Windows.Forms.SplitContainer();
            this.objectListView = new System.Windows.Forms.ListView();
            this.cancelChangePropertyBtn = new System.Windows.Forms.Button();
            this.changePropertyBtn = new System.Windows.Forms.Button();
            this.propertyValueComboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.propertyLbl = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.objectInspectorTreeView = new System.Windows.Forms.TreeView();
            this.okBtn = new System.Windows.Forms.Button();
            this.propertiesSplitContainer.Panel1.SuspendLayout();
            this.propertiesSplitContainer.Panel2.SuspendLayout();
            this.propertiesSplitContainer.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertiesSplitContainer
            // 
            this.propertiesSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertiesSplitContainer.IsSplitterFixed = true;
            this.propertiesSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.propertiesSplitContainer.Name = "propertiesSplitContainer";
            this.propertiesSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // propertiesSplitContainer.Panel1
            // 
            this.propertiesSplitContainer.Panel1.Controls.Add(this.objectListView);
            // 
            // propertiesSplitContainer.Panel2
            // 
            this.propertiesSplitContainer.Panel2.Controls.Add(this.cancelChangePropertyBtn);
            this.propertiesSplitContainer.Panel2.Controls.Add(this.changePropertyBtn);
            this.propertiesSplitContainer.Panel2.Controls.Add(this.propertyValueComboBox);
            this.propertiesSplitContainer.Panel2.Controls.Add(this.label11);
            this.propertiesSplitContainer.Panel2.Controls.Add(this.propertyLbl);
            this.propertiesSplitContainer.Size = new System.Drawing.Size(415, 321);
            this.propertiesSplitContainer.SplitterDistance = 268;
            this.propertiesSplitContainer.TabIndex = 10;
            this.propertiesSplitContainer.Text = "splitContainer1";
            // 
            // objectListView
            // 
            this.objectListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListView.FullRowSelect = true;
            this.objectListView.GridLines = true;
            this.objectListView.LabelEdit = true;
            this.objectListView.Location = new System.Drawing.Point(0, 0);
            this.objectListView.Name = "objectListView";
            this.objectListView.Size = new System.Drawing.Size(415, 268);
            this.objectListView.TabIndex = 5;
            this.objectListView.View = System.Windows.Forms.View.Details;
            this.objectListView.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.objectListView_BeforeLabelEdit);
            this.objectListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.objectListView_AfterLabelEdit);
            this.objectListView.DoubleClick += new System.EventHandler(this.objectListView_DoubleClick);
            this.objectListView.SelectedIndexChanged += new System.EventHandler(this.objectListView_SelectedIndexChanged);
            // 
            // cancelChangePropertyBtn
            // 
            this.cancelChangePropertyBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelChangePropertyBtn.Location = new System.Drawing.Point(348, 23);
            this.cancelChangePropertyBtn.Name = "cancelChangePropertyBtn";
            this.cancelChangePropertyBtn.Size = new System.Drawing.Size(64, 23);
            this.cancelChangePropertyBtn.TabIndex = 4;
            this.cancelChangePropertyBtn.Text = "Cancel";
            this.cancelChangePropertyBtn.Click += new System.EventHandler(this.cancelChangePropertyBtn_Click);
            // 
            // changePropertyBtn
            // 
            this.changePropertyBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.changePropertyBtn.Location = new System.Drawing.Point(267, 23);
            this.changePropertyBtn.Name = "changePropertyBtn";
            this.changePropertyBtn.Size = new System.Drawing.Size(75, 23);
            this.changePropertyBtn.TabIndex = 3;
            this.changePropertyBtn.Text = "Change";
            this.changePropertyBtn.Click += new System.EventHandler(this.changePropertyBtn_Click);
            // 
            // propertyValueComboBox
            // 
            this.propertyValueComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyValueComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.propertyValueComboBox.FormattingEnabled = true;
            this.propertyValueComboBox.Location = new System.Drawing.Point(42, 25);
            this.propertyValueComboBox.Name = "propertyValueComboBox";
            this.propertyValueComboBox.Size = new System.Drawing.Size(219, 21);
            this.propertyValueComboBox.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Value:";
            // 
            // propertyLbl
            // 
            this.propertyLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.propertyLbl.AutoSize = true;
            this.propertyLbl.Location = new System.Drawing.Point(3, 6);
            this.propertyLbl.Name = "propertyLbl";
            this.propertyLbl.Size = new System.Drawing.Size(49, 13);
            this.propertyLbl.TabIndex = 0;
            this.propertyLbl.Text = "Property:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.objectInspectorTreeView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.propertiesSplitContainer);
            this.splitContainer1.Size = new System.Drawing.Size(585, 321);
            this.splitContainer1.SplitterDistance = 166;
            this.splitContainer1.TabIndex = 11;
            this.splitContainer1.Text = "splitContainer1";
            // 
            // objectInspectorTreeView
            // 
            this.objectInspectorTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectInspectorTreeView.Location = new System.Drawing.Point(0, 0);
            this.objectInspectorTreeView.Name = "objectInspectorTreeView";
            treeNode1.ImageIndex = 9;
            treeNode1.Name = "ConnectionsNode";
            treeNode1.SelectedImageIndex = -2;
            treeNode1.Tag = "-1";
            treeNode1.Text = "Connections";
            treeNode2.ImageIndex = 0;
            treeNode2.Name = "CommandsNode";
            treeNode2.Tag = "-1";
            treeNode2.Text = "Commands";
            treeNode3.ImageIndex = 4;
            treeNode3.Name = "TransactionsNode";
            treeNode3.Tag = "-1";
            treeNode3.Text = "Transactions";
            treeNode4.ImageIndex = 5;
            treeNode4.Name = "ParametersNode";
            treeNode4.Tag = "-1";
            treeNode4.Text = "Parameters";
            this.objectInspectorTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.objectInspectorTreeView.Size = new System.Drawing.Size(166, 321);
            this.objectInspectorTreeView.TabIndex = 8;
            this.objectInspectorTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.objectInspectorTreeView_AfterSelect);
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(507, 327);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 12;
            this.okBtn.Text = "Done";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // ObjectsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 354);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObjectsForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Objects";
            this.Shown += new System.EventHandler(this.ObjectsForm_Shown);
            this.propertiesSplitContainer.Panel1.ResumeLayout(false);
            this.propertiesSplitContainer.Panel2.ResumeLayout(false);
            this.propertiesSplitContainer.Panel2.PerformLayout();
            this.propertiesSplitContainer.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
