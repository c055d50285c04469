/*
 * Keeps an in-memory tree of Node objects that records which rows are expanded. Add places a node
 * under its parent when the parent is already in the tree, otherwise at the top level, and ignores
 * duplicate Ids. IdList flattens all Ids into a comma-separated string. The AllExpanded flag
 * stands apart from the node list: AddAll empties the list and sets the flag, while Remove and
 * RemoveAll clear it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Expander
{ 
    public class Tree
    {
        private List<Node> topChildren;
        private bool allExpanded;

        public Tree()
        {
            topChildren = new List<Node>();
        }

        /// <summary>
        /// Depth-first search for the node whose Id equals node.ParentId. A null ParentId never
        /// matches, so root nodes get null here.
        /// </summary>
        private Node FindParent(Node node, List<Node> children)
        {
            foreach (var f in children)
            {
                if (f.Id == node.ParentId && node.ParentId != null) return f;
                var ret = FindParent(node, f.Children);
                if (ret != null) return ret;
            }
            return null;
        }

        private Node Find(Node node, List<Node> children)
        {
            foreach (var f in children)
            {
                if (f.Id == node.Id) return f;
                var ret = Find(node, f.Children);
                if (ret != null) return ret;
            }
            return null;
        }

        public Node Find(Node node)
        {
            return Find(node, topChildren);
        }

        /// <summary>
        /// Duplicate Ids are rejected only among the siblings checked. When the parent cannot be
        /// found, the node goes to the top level, and it moves under its parent only if it is
        /// removed and added again later.
        /// </summary>
        public void Add(Node node)
        {
            if (node.ParentId == null && !topChildren.Any(x => x.Id == node.Id))
            {
                topChildren.Add(node);
                return;
            }

            var parent = FindParent(node, topChildren);

            if (parent != null && !parent.Children.Any(x => x.Id == node.Id))
            {
                parent.Children.Add(node);
                return;
            }

            if (parent == null && !topChildren.Any(x => x.Id == node.Id)) topChildren.Add(node);
        }

        /// <summary>
        /// Any removal clears AllExpanded, because the tree no longer matches an "everything open"
        /// state.
        /// </summary>
        public void Remove(Node node)
        {
            var parent = FindParent(node, topChildren);
            if (parent != null) parent.Children.Remove(node);
            else topChildren.Remove(node);
            allExpanded = false;
        }

        /// <summary>
        /// Emits the current level first, then each child's descendants in turn. For example, A
        /// with children B(D) and C gives A, B, C, D.
        /// </summary>
        private List<string> IdListRecursion(List<Node> children)
        {
            var idList = new List<string>(children.Select(x => x.Id.ToString()));
            foreach (var node in children) idList.AddRange(IdListRecursion(node.Children));
            return idList;
        }

        /// <summary>
        /// Clears the explicit nodes: with AllExpanded true, an empty list means everything is
        /// open.
        /// </summary>
        public void AddAll()
        {
            topChildren.Clear();
            allExpanded = true;
        }

        public void RemoveAll()
        {
            topChildren.Clear();
            allExpanded = false;
        }

        public string IdList
        {
            get
            {
                var idList = IdListRecursion(topChildren);
                return String.Join(",", idList.ToArray());
            }
        }

        public bool AllExpanded
        {
            get { return allExpanded; }
            set { allExpanded = value; }
        }
    }
}
