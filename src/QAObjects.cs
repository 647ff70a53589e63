using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QueryAll
{
    /// <summary>
    /// An ADO.NET object of the session and the name it has in the logged code.
    /// </summary>
    public class QAObject
    {
        public object Obj;
        public string Name;
    }

    /// <summary>
    /// The session's objects. Each has a node in the object browser's tree, under the category
    /// of its type, whose Tag is the object's index in this list.
    /// </summary>
    public class QAObjects : IEnumerable<QAObject>
    {
        private List<QAObject> objects = new List<QAObject>();
        private TreeView tree;

        public QAObjects(ObjectsForm form)
        {
            tree = form.GetTreeView();
        }

        public void Add(object obj, string name, QAObjectType type)
        {
            QAObject q = new QAObject();
            q.Obj = obj;
            q.Name = name;
            objects.Add(q);
            // The category nodes are named "ConnectionsNode", "CommandsNode", and so on.
            TreeNode category = tree.Nodes[type.ToString() + "sNode"];
            TreeNode node = category.Nodes.Add(name);
            node.Tag = (objects.Count - 1).ToString();
            category.Expand();
        }

        public void Remove(object obj)
        {
            int index = objects.FindIndex(q => ReferenceEquals(q.Obj, obj));
            if (index < 0)
                return;
            objects.RemoveAt(index);
            // The nodes of the objects after it move down one place with them.
            foreach (TreeNode category in tree.Nodes)
            {
                for (int i = category.Nodes.Count - 1; i >= 0; i--)
                {
                    int tag = System.Convert.ToInt32(category.Nodes[i].Tag);
                    if (tag == index)
                        category.Nodes[i].Remove();
                    else if (tag > index)
                        category.Nodes[i].Tag = (tag - 1).ToString();
                }
            }
        }

        public QAObject Item(int index)
        {
            return objects[index];
        }

        public IEnumerator<QAObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
