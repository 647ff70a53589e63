using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace QueryAll
{
    /// <summary>
    /// One result set of a command, or one imported from a saved file.
    /// </summary>
    public class QAResult
    {
        public string Name;
        public DataTable ResultTable;
        public DataTable SchemaTable;
        public bool Save;
        public bool IsNew;
        public int CommandNumber;
        public int RecordsReturned;
    }

    /// <summary>
    /// The results in the order of the results list and of the result tabs.
    /// </summary>
    public class QAResultCollection : IEnumerable<QAResult>
    {
        private List<QAResult> results = new List<QAResult>();

        public int Count
        {
            get { return results.Count; }
        }

        public void Add(QAResult result)
        {
            results.Add(result);
        }

        public QAResult Item(int index)
        {
            return results[index];
        }

        public void Remove(int index)
        {
            results.RemoveAt(index);
        }

        public IEnumerator<QAResult> GetEnumerator()
        {
            return results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
