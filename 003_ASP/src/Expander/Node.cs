using System.Collections.Generic;

namespace Expander
{
    /// <summary>
    /// One expanded row of a tree list: its id, its parent's id (null for a top-level row) and the
    /// expanded rows below it.
    /// </summary>
    public class Node
    {
        public Node()
        {
            Children = new List<Node>();
        }

        public int Id { get; set; }
        public int? ParentId { get; set; }
        public List<Node> Children { get; private set; }
    }
}
