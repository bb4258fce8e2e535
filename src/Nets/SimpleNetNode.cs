using System;
using System.Collections.Generic;

namespace Nets
{
    /// <summary>
    /// This is an example implementation of a very simple tree node structure
    /// that could be used as a link list for a simple net.
    /// 
    /// The general idea of the net is to provide for each data item (base or
    /// otherwise) a node, with left and right lists of linked nodes that
    /// can be sorted by their data.
    /// </summary>
    public partial class SimpleNetNode<T> where T : IComparer<T>
    {
        // This is the indicator of a parent for the current node.
        private SimpleNetNode<T> parentNode;

        // Forward node provides a pointer to nodes for which the current 
        // node has dependency against either via inheritance or other
        // factors.
        private SimpleNetNode<T> forwardNode;
        
        // The left list is the list of nodes to the left of the current
        // node.  It is only sorted when the caller asks for it.
        private List<SimpleNetNode<T>> leftList;

        // The right list is the list of nodes to the right of the current
        // node.  It is only sorted when the caller asks for it.
        private List<SimpleNetNode<T>> rightList;

        // This is the data which exists within the simple net node.
        private T data; 

        // This identifies whether the current node is a base node or not.
        private bool bIsBase;
       
        // This is the indicator for the right list of base nodes.
        private bool bIsRightBase;

        // This is the indicator for the left list of base nodes.
        private bool bIsLeftBase;

        /// <summary>
        /// Parent is only stored; setting it adds the node to no list, and adding a node to a list
        /// does not set it.
        /// </summary>
        public SimpleNetNode<T> ParentNode
        {
            get { return parentNode; }
            set { parentNode = value; }
        }
        public SimpleNetNode<T> ForwardNode
        {
            get { return forwardNode; }
            set { forwardNode = value; }
        }
        public T Data
        {
            get { return data; }
            set { data = value; }
        }
        /// <summary>
        /// The three base flags are only stored; counting, lookup and sorting never read them.
        /// </summary>
        public bool IsBase
        {
            get { return bIsBase; }
            set { bIsBase = value; }
        }
        public bool IsLeftBase
        {
            get { return bIsLeftBase; }
            set { bIsLeftBase = value; }
        }
        public bool IsRightBase
        {
            get { return bIsRightBase; }
            set { bIsRightBase = value; }
        }
        /// <summary>
        /// Default constructor just initializes most of the class values to 
        /// be null. 
        /// </summary>
        public SimpleNetNode()
        {
            ParentNode = null;
            // Lists are created here so counts start at zero and adds never meet a null list.
            leftList = new List<SimpleNetNode<T>>();
            rightList = new List<SimpleNetNode<T>>();
            forwardNode = null;
            data = default(T);
            IsBase = false;
            IsLeftBase = false;
            IsRightBase = false;
        }
        /// <summary>
        /// Basic constructor simply runs the default constructor then sets the
        /// appropriate value of the newly added data item.
        /// </summary>
        /// <param name="data"></param>
        public SimpleNetNode(T data) : this()
        {
            Data = data;
        }

        /// <summary>
        /// Tells the caller how many nodes are to the left of the current 
        /// node.
        /// </summary>
        /// <returns></returns>
        public int LeftListCount()
        {
            return leftList.Count;
        }

        /// <summary>
        /// Tells the caller how many nodes are to the right of the current
        /// node.
        /// </summary>
        /// <returns></returns>
        public int RightListCount()
        {
            return rightList.Count;
        }

        /// <summary>
        /// Provides the caller with access to a node which is to the left of
        /// the current node.
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public SimpleNetNode<T> GetLeftNodeAt(int position)
        {
            // A position at or past the end gives null instead of throwing; the position must not
            // be negative.
            if (position >= leftList.Count) return null;
            return leftList[position];
        }


        /// <summary>
        /// Provides the caller with an node which is to the right of the
        /// current node.
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public SimpleNetNode<T> GetRightNodeAt(int position)
        {
            if (position >= rightList.Count) return null;
            return rightList[position];
        }

        /// <summary>
        /// Adds a node to the left list.
        /// </summary>
        /// <param name="node"></param>
        public void AddLeftNode(SimpleNetNode<T> node)
        {
            // There is no null or duplicate check, so the same node may appear twice, and order
            // stays as inserted until a sort.
            leftList.Add(node);
        }

        /// <summary>
        /// Adds a node to the right list.
        /// </summary>
        /// <param name="node"></param>
        public void AddRightNode(SimpleNetNode<T> node)
        {
            rightList.Add(node);
        }

        /// <summary>
        /// May be called by the caller to force the link nodes to sort in the
        /// associated left hand direction.
        /// </summary>
        public void SortLeftList()
        {
            // List.Sort is not stable, so nodes that compare as 0 may swap places.
            leftList.Sort(SortList);
        }

        /// <summary>
        /// May be called by the caller to force the link nodes to sort in the
        /// associated right hand direction.
        /// </summary>
        public void SortRightList()
        {
            rightList.Sort(SortList);
        }
        
        /// <summary>
        /// Compares two nodes by their data, then by the data along their
        /// forward node chains.
        /// </summary>
        /// <param name="nodeOne"></param>
        /// <param name="nodeTwo"></param>
        /// <returns></returns>
        public static int SortList(SimpleNetNode<T> nodeOne, SimpleNetNode<T> nodeTwo)
        {
            int nResults;
            SimpleNetNode<T> nodeLast;
            SimpleNetNode<T> otherLast;
            // Null nodes sort first: two nulls are equal, and a null comes before any node.
            if (nodeOne == null)
            {
                if (nodeTwo == null)
                    return 0;
                else if (nodeTwo != null)
                    return -1;
            }
            else if (nodeTwo == null)
                return 1;

            // The first node's data acts as the comparer, so nodeOne.Data must be non-null;
            // nodeTwo.Data is only passed in.
            nResults = nodeOne.Data.Compare(nodeOne.Data, nodeTwo.Data);
            if (nResults > 0)
                return 1;

            if (nResults < 0)
                return -1;

            if (nResults == 0)
            {
                // On a data tie, both forward chains are walked in step and the first unequal pair
                // decides.
                nodeLast = nodeOne.forwardNode;
                otherLast = nodeTwo.forwardNode;
                // Chains must end in null; two chains that cycle through equal data never stop.
                while (nodeLast != null && otherLast != null)
                {
                    nResults = nodeLast.Data.Compare(nodeLast.Data, otherLast.Data);
                    if (nResults > 0)
                        return 1;
                    if (nResults < 0)
                        return -1;
                    nodeLast = nodeLast.forwardNode;
                    otherLast = otherLast.forwardNode;
                }
                // If all shared steps tie, the shorter chain sorts first: A->B against A->B->C
                // gives -1, and equal lengths give 0.
                if (nodeLast == null)
                {
                    if (otherLast == null)
                        return 0;
                    else if (otherLast != null)
                        return -1;
                }
                else if (otherLast == null)
                    return 1;
            }
            return 0;
        }
    }
}
