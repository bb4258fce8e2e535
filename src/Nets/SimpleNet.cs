using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Nets {
    /// <summary>
    /// SimpleNet contains data and performs our search methods, insertion methods and print out methods...
    /// </summary>
    /// <typeparam name="T">Type: IComparer; The whole reason SimpleNet works is how it compares data set in nodes</typeparam>
    public class SimpleNet<T> where T : IComparer<T> {
        /// <summary>
        /// The stored root never holds data of its own; the first element of the first inserted
        /// sequence becomes its ForwardNode, so every insertion walks from TrueRoot.
        /// </summary>
        private SimpleNetNode<T> nnRootNode; // currently this acts as a forward node for the SimpleNet Heirarchy

        public SimpleNetNode<T> RootNode {
            // Null while nothing has been inserted, because TrueRoot is null until the first
            // InsertList call.
            get { return nnRootNode == null ? null : nnRootNode.ForwardNode; } // we return the forward node so our equalities will always work...
        }

        private SimpleNetNode<T> TrueRoot {
            get { return nnRootNode; }
            set { nnRootNode = value; }
        }

        // nnCurrentNode is used to keep track of things like which layer of our
        // network we're in...it's how we follow along a penetrer into the net...
        private SimpleNetNode<T> nnCurrentNode;

        private SimpleNetNode<T> CurrentNode {
            get { return nnCurrentNode; }
            set { nnCurrentNode = value; }
        }

        /// <summary>
        /// Staging buffer filled by AddToList and read by the parameterless InsertList,
        /// IsListPresent, FindListsContaining and FindListsStartingWith; it is only emptied by
        /// ClearList.
        /// </summary>
        private List<SimpleNetNode<T>> list;

        /// <summary>
        /// Path prefix shared across the recursive GetBranch calls; each call trims it back to the
        /// length it found on entry.
        /// </summary>
        private List<SimpleNetNode<T>> buildList;
        private List<SimpleNetNode<T>> addList;

        /// <summary>
        /// Scratch results of GetListFrom and GetBranch; every public reader must call Cleanup
        /// afterwards or the next query sees stale sequences.
        /// </summary>
        private List<List<SimpleNetNode<T>>> mainList;

        /// <summary>
        /// Read only by SearchMainListForList; IsListPresent and GetBranch both set it to true and
        /// nothing sets it to false after construction.
        /// </summary>
        private bool bExactMatch;

        public SimpleNet() {
            TrueRoot = null; // enable the issue of root node assignments
            CurrentNode = null;
            list = new List<SimpleNetNode<T>>(); // used for accumulating data that is to be inserted / searched...
            buildList = new List<SimpleNetNode<T>>();
            mainList = new List<List<SimpleNetNode<T>>>();
            addList = new List<SimpleNetNode<T>>();
            bExactMatch = false;
        }

        public void AddToList(T data) {
            list.Add(new SimpleNetNode<T>(data));
        }

        public void ClearList() {
            list.Clear();
        }

        public void InsertList(List<T> list) {
            List<SimpleNetNode<T>> nList = ConvertListToNodes(list); // convert our data list into nodes...
            InsertList(nList); // insert the new 'node list'...
        }

        public void InsertList() {
            InsertList(list);
        }

        /// <summary>
        /// This function prints all of the lists, and has the duty of cleaning out
        /// our mainList...
        /// </summary>
        public List<List<T>> NetPrintOut() {
            // An empty net yields null rather than an empty list.
            if (TrueRoot == null) return null;
            GetListFrom(TrueRoot.ForwardNode); // send in the forward node...
            List<List<T>> tempList = ConvertList(mainList);
            Cleanup();
            return tempList;
        }

        public List<List<T>> GetSortedList() {
            if (TrueRoot == null) return null;
            GetListFrom(TrueRoot.ForwardNode);
            // Orders sequences element by element with T's Compare, as in MainListSort.
            mainList.Sort(MainListSort);
            List<List<T>> tList = ConvertList(mainList);
            Cleanup();
            return tList;
        }

        public bool IsListPresent() {
            return IsListPresent(list);
        }

        public bool IsListPresent(List<T> dataList) {
            List<SimpleNetNode<T>> nodeList = ConvertListToNodes(dataList); // convert the list to nodes...
            return IsListPresent(nodeList);
        }

        /// <summary>
        /// Same prefix filter as the overload taking a list, applied to the staged list; every
        /// result must contain all staged items and then match them position by position from the
        /// start.
        /// </summary>
        public List<List<T>> FindListsStartingWith() {
            List<T> dataList = ConvertList(list);
            List<List<T>> tempList = FindListsContaining(dataList);
            List<List<T>> rList = new List<List<T>>();
            bool bEqual = false;
            for (int j = 0; j < tempList.Count; j++) {
                bEqual = false;
                List<T> nList = tempList[j];
                for (int i = 0; i < nList.Count; i++) {
                    // A stored sequence longer than the query still counts, so querying 1,2
                    // returns 1,2,3 as well as 1,2.
                    if (i >= dataList.Count) break;
                    // A stored sequence shorter than the query passes once all its own elements
                    // match, e.g. 1,2 is returned for the query 1,2,3 if FindListsContaining kept
                    // it.
                    if (nList[i].Compare(nList[i], dataList[i]) == 0) bEqual = true;
                    else {
                        bEqual = false;
                        break;
                    }
                }
                if (bEqual) rList.Add(tempList[j]);
            }
            return rList;
        }

        public List<List<T>> FindListsStartingWith(List<T> dataList) {
            List<List<T>> tempList = FindListsContaining(dataList);
            List<List<T>> rList = new List<List<T>>();
            bool bEqual = false;
            for (int j = 0; j < tempList.Count; j++) {
                bEqual = false;
                List<T> nList = tempList[j];
                for (int i = 0; i < nList.Count; i++) {
                    if (i >= dataList.Count) break;
                    if (nList[i].Compare(nList[i], dataList[i]) == 0) bEqual = true;
                    else {
                        bEqual = false;
                        break;
                    }
                }
                if (bEqual) rList.Add(tempList[j]);
            }
            return rList;
        }

        public List<List<T>> FindListsContaining(T data) {
            SimpleNetNode<T> nData = new SimpleNetNode<T>(data); // convert the data to a node...
            List<SimpleNetNode<T>> nList = new List<SimpleNetNode<T>>(); // create a list of nodes from the above node...
            nList.Add(nData);
            List<List<SimpleNetNode<T>>> list = FindListsContaining(nList);
            // The private search filled mainList; clearing it here keeps later queries from seeing
            // these paths.
            Cleanup(); // reset the buildList...
            return ConvertList(list);
        }

        public List<List<T>> FindListsContaining(T data, bool sequential) {
            if (!sequential) return FindListsContaining(data);
            SimpleNetNode<T> nData = new SimpleNetNode<T>(data); // convert the data to a node...
            List<SimpleNetNode<T>> nList = new List<SimpleNetNode<T>>(); // create a list of nodes from the above node...
            nList.Add(nData);
            List<List<SimpleNetNode<T>>> list = FindListsContaining(nList, sequential);
            Cleanup();
            return ConvertList(list);
        }

        public List<List<T>> FindListsContaining(List<T> dataList) {
            List<SimpleNetNode<T>> nList = ConvertListToNodes(dataList);
            List<List<SimpleNetNode<T>>> list = FindListsContaining(nList);
            Cleanup();
            return ConvertList(list);
        }

        public List<List<T>> FindListsContaining(List<T> dataList, bool sequential) {
            if (!sequential) {
                return FindListsContaining(dataList);
            }
            List<SimpleNetNode<T>> nList = ConvertListToNodes(dataList);
            List<List<SimpleNetNode<T>>> list = FindListsContaining(nList, sequential);
            Cleanup();
            return ConvertList(list);
        }

        public List<List<T>> FindListsContaining() {
            List<List<SimpleNetNode<T>>> list = FindListsContaining(this.list);
            Cleanup();
            return ConvertList(list);
        }

        /// <summary>
        /// Walks from TrueRoot; a matching forward node is followed, otherwise the new element
        /// goes to a left list when Compare returns a negative value and to a right list for a
        /// positive one, and an existing equal branch node is reused instead of duplicated.
        /// On the main path those are the lists of the node the element differs from, so the
        /// branch stands in for that node's position as GetListFrom reads it; inside a branch they
        /// are the lists of the last matching node, so the branch follows it as GetBranch reads it.
        /// </summary>
        private void InsertList(List<SimpleNetNode<T>> insertionList) {
            if (TrueRoot == null) { // if we have to add the root node...
                TrueRoot = new SimpleNetNode<T>(); // construct a new node for our subnet structure
                TrueRoot.ParentNode = null;
                TrueRoot.ForwardNode = null;
            }
            CurrentNode = TrueRoot; // the first element is compared with TrueRoot.ForwardNode...
            bool bMainPath = true; // still walking the main path, not a branch
            SimpleNetNode<T> lastNode = null;
            bool bLeftBase = false;
            bool bRightBase = false; // bools just to test, because it's either left base or right base...
            SimpleNetNode<T> baseNode = null; // current -> base for our left or right lists...
            for (int q = 0; q < insertionList.Count; q++) {
                // Fresh nodes are created so nodes passed in are never linked into the net.
                SimpleNetNode<T> newNode = new SimpleNetNode<T>(insertionList[q].Data); // create a node out of our data...
                if (TrueRoot.ForwardNode == null) {
                    TrueRoot.ForwardNode = newNode;
                    CurrentNode = TrueRoot.ForwardNode; // move to the next node...
                }
                else {
                    if (CurrentNode.ForwardNode != null) { // hey, we're not at the end of the list...
                        lastNode = CurrentNode;
                        int nComp = newNode.Data.Compare(newNode.Data, CurrentNode.ForwardNode.Data); // get the comparison...
                        if (nComp != 0 && bMainPath) { // a main path node holds the branches that replace it
                            CurrentNode = CurrentNode.ForwardNode;
                            bMainPath = false;
                        }
                        if (nComp == 0) CurrentNode = CurrentNode.ForwardNode; // they match!!!
                        else if (nComp < 0) {
                            // the current node is 'less' than the nodeToAdd node...
                            // check the left list...
                            bool bExists = false;
                            // A sequence that diverged earlier and already created this branch
                            // node is followed rather than getting a second copy.
                            for (int l = 0; l < CurrentNode.LeftListCount(); l++) {
                                lastNode = CurrentNode.GetLeftNodeAt(l); // get the left node at position l
                                if (lastNode.Data.Compare(lastNode.Data, newNode.Data) == 0) {
                                    CurrentNode = lastNode;
                                    bExists = true;
                                    break;
                                }
                            }
                            if (!bExists) {
                                SimpleNetNode<T> branchNode = new SimpleNetNode<T>(newNode.Data);
                                branchNode.ParentNode = CurrentNode; // set the parent relationship...
                                CurrentNode.AddLeftNode(branchNode); // add the node to the current node left list
                                baseNode = CurrentNode;
                                CurrentNode.IsBase = true; // set the 'is base' to true
                                CurrentNode.IsLeftBase = true;
                                CurrentNode = branchNode; // move to this node...
                                bLeftBase = true; // set the membership...
                            }
                        }
                        else {
                            // the current node is 'greater' than the nodeToAdd node...
                            // check the right list...
                            bool bExists = false;
                            for (int l = 0; l < CurrentNode.RightListCount(); l++) {
                                lastNode = CurrentNode.GetRightNodeAt(l);
                                if (lastNode.Data.Compare(lastNode.Data, newNode.Data) == 0) {
                                    CurrentNode = lastNode;
                                    bExists = true;
                                    break;
                                }
                            }
                            if (!bExists) {
                                SimpleNetNode<T> branchNode = new SimpleNetNode<T>(newNode.Data);
                                branchNode.ParentNode = CurrentNode; // set the parent relationship...
                                CurrentNode.AddRightNode(branchNode); // add the node to the current node right list
                                baseNode = CurrentNode;
                                CurrentNode.IsBase = true; // set the 'is base'
                                CurrentNode.IsRightBase = true; // set the current type to right...
                                CurrentNode = branchNode; // move to this node...
                                bRightBase = true; // set the membership...
                            }
                        }
                    }
                    else {
                        // Reaching the end of a path extends it, so a longer sequence sharing the
                        // whole path lengthens it in place.
                        CurrentNode.ForwardNode = newNode;
                        newNode.ParentNode = CurrentNode;
                        CurrentNode = CurrentNode.ForwardNode; // move to the next node
                    }
                }
            }
            // Sorts the list that took a new branch node, once the whole list is in, so that
            // FindBranchNode can walk it in order; baseNode is non-null whenever either flag is set.
            if (bLeftBase) baseNode.SortLeftList();
            if (bRightBase) baseNode.SortRightList();
        }

        private void Cleanup() {
            mainList.Clear();
            buildList.Clear();
        }

        /// <summary>
        /// Null lists sort first; otherwise sequences compare element by element and a shorter one
        /// equal on its whole length compares equal, e.g. 1,2 and 1,2,3 return 0.
        /// </summary>
        private static int MainListSort(List<SimpleNetNode<T>> listOne, List<SimpleNetNode<T>> listTwo) {
            if (listOne == null) {
                if (listTwo == null) return 0;
                else if (listTwo != null) return -1;
            }
            else {
                if (listTwo == null) return 1;
            }

            // Throws if either list is empty.
            int sComp = listOne[0].Data.Compare(listOne[0].Data, listTwo[0].Data);
            if (sComp > 0) return 1;
            else if (sComp < 0) return -1;
            else if (sComp == 0) { // we need to look at them in more depth!!!
                int i, j;
                i = j = 0;
                while (i < listOne.Count && j < listTwo.Count) {
                    sComp = listOne[i].Data.Compare(listOne[i].Data, listTwo[j].Data);
                    if (sComp > 0) return 1;
                    else if (sComp < 0) return -1;
                    i++;
                    j++;
                }
            }
            return 0;
        }

        /// <summary>
        /// This function checks to see if a list of nodes has been entered in our
        /// net...
        /// </summary>
        /// <param name="dataList">The nodes to be entered</param>
        /// <returns>The comparison result...</returns>
        private bool IsListPresent(List<SimpleNetNode<T>> dataList) {
            if (RootNode == null) return false; // nothing inserted yet, so no list is present
            int dataPosition = 0;
            int cResult = 0;
            CurrentNode = TrueRoot.ForwardNode;
            int searchPosition = 0;
            bExactMatch = true;
            // An empty or null query is never reported present.
            if (dataList == null || dataList.Count == 0) return false;
            while (CurrentNode != null) {
                cResult = CurrentNode.Data.Compare(CurrentNode.Data, dataList[dataPosition].Data);
                if (cResult != 0) {
                    // On a mismatch the search tries the branch lists of the current node;
                    // searchPosition stays 0 so FindBranchNode stops at the first equal branch.
                    if (FindBranchNode(dataList[dataPosition], searchPosition)) {
                        // we found a node that was a 'branch point', so let's see if the paths are equal...
                        if (ArePathsEqual(CurrentNode, dataList, dataPosition)) return true; // we found a match...
                        else {
                            Cleanup();
                            // Collects every sequence that begins at this branch node, its own
                            // branches included, so the rest of the query can be matched against them.
                            GetBranch(CurrentNode);
                            List<SimpleNetNode<T>> searchList = new List<SimpleNetNode<T>>();
                            // The elements from the branch node on are searched for.
                            for (int j = dataPosition; j < dataList.Count; j++) searchList.Add(dataList[j]);
                            bool bResult = SearchMainListForList(searchList);
                            Cleanup();
                            return bResult;
                        }
                    }
                    else return false;
                }
                else {
                    CurrentNode = CurrentNode.ForwardNode; // move to the next node...
                    dataPosition++; // increment our dataposition...
                    // The query ran out on the main path: it is present only where the path ends too.
                    if (dataPosition >= dataList.Count) return CurrentNode == null;
                    if (CurrentNode == null && dataPosition < dataList.Count) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This function runs through our list and searches the nodes for list of
        /// data... the function returns a list of list<Nodes> which contain our
        /// matches...
        /// </summary>
        /// <param name="dataList">The list of data we're... well, searching for</param>
        private List<List<SimpleNetNode<T>>> FindListsContaining(List<SimpleNetNode<T>> dataList) {
            // Rebuilds mainList from the whole net; callers must call Cleanup afterwards.
            GetListFrom(RootNode); // retrieve all lists from the test network...
            bool bFound = false;
            List<List<SimpleNetNode<T>>> resultingCollection = new List<List<SimpleNetNode<T>>>();
            // The outer loop repeats the same test once per query element; duplicates are
            // filtered, so it only adds repeated work.
            for (int j = 0; j < dataList.Count; j++) {
                for (int i = 0; i < mainList.Count; i++) {
                    // A match requires every query element to appear in the stored sequence in the
                    // same order, not necessarily adjacent.
                    if (IsInList(mainList[i], dataList) && resultingCollection != null) {
                        bFound = true;
                        // now we store this list as one of the results [if it isn't present]...
                        for (int p = 0; p < resultingCollection.Count; p++) {
                            // Sequences already collected are skipped so each appears once in the
                            // result.
                            if (IsListEqual(resultingCollection[p], mainList[i])) bFound = false;
                        }
                        if (bFound) {
                            // add the list to the collection...
                            resultingCollection.Add(new List<SimpleNetNode<T>>(mainList[i]));
                        }
                    }
                }
            }
            return resultingCollection;
        }

        private List<List<SimpleNetNode<T>>> FindListsContaining(List<SimpleNetNode<T>> dataList, bool sequential) {
            if (!sequential) {
                return FindListsContaining(dataList); // the same old search...
            }
            // else we do our sequential search...
            GetListFrom(RootNode); // retrieve all lists from the test network...
            bool bFound = false;
            List<List<SimpleNetNode<T>>> resultingCollection = new List<List<SimpleNetNode<T>>>();
            for (int j = 0; j < dataList.Count; j++) {
                // go through our main list...
                for (int i = 0; i < mainList.Count; i++) {
                    if (IsInListSequential(mainList[i], dataList) && resultingCollection != null) {
                        bFound = true;
                        // test to see if the list is already present...
                        for (int b = 0; b < resultingCollection.Count; b++) {
                            if (IsListEqual(resultingCollection[b], mainList[i])) bFound = false;
                        }
                        if (bFound) {
                            // add the list to the collection...
                            resultingCollection.Add(new List<SimpleNetNode<T>>(mainList[i]));
                        }
                    }
                }
            }
            return resultingCollection;
        }

        private bool IsInList(List<SimpleNetNode<T>> dataList, SimpleNetNode<T> data) {
            for (int i = 0; i < dataList.Count; i++) {
                if (dataList[i].Data.Compare(dataList[i].Data, data.Data) == 0) return true;
            }
            return false;
        }

        /// <summary>
        /// Counts query elements found in order along dataList; the result is true only when all
        /// were found and the last stored element compared matched.
        /// </summary>
        private bool IsInList(List<SimpleNetNode<T>> dataList, List<SimpleNetNode<T>> data) {
            int pos = 0;
            bool bResult = false;
            // Throws if data is empty, since data[0] is read.
            if (IsInList(dataList, data[pos])) {
                for (int i = 0; i < dataList.Count; i++) {
                    if (pos < data.Count) {// if we haven't found all of the matches yet...
                        if (dataList[i].Data.Compare(dataList[i].Data, data[pos].Data) == 0) {
                            pos++;
                            bResult = true;
                        }
                        else bResult = false;
                    }
                }
            }
            if (pos != data.Count) return false;
            else return bResult;
        }

        /// <summary>
        /// Looks for the query as a contiguous run, e.g. 2,3 matches 1,2,3,4 but 2,4 does not; a run
        /// is tried from every position, and the first full run answers true.
        /// </summary>
        private bool IsInListSequential(List<SimpleNetNode<T>> dataList, List<SimpleNetNode<T>> data) {
            int pos = 0;
            bool bResult = false;
            if (IsInList(dataList, data[pos])) {
                for (int i = 0; i < dataList.Count; i++) {
                    if (pos < data.Count) {// if we haven't found all of the matches yet...
                        if (dataList[i].Data.Compare(dataList[i].Data, data[pos].Data) == 0) {
                            bResult = true;
                            for (int j = 1; j < data.Count; j++) {
                                if (!bResult) break;
                                if (i + j == dataList.Count) {
                                    bResult = false;
                                    break;
                                }
                                if (dataList[i + j].Data.Compare(dataList[i + j].Data, data[j].Data) == 0) bResult = true;
                                else bResult = false;
                            }
                            if (bResult) break;
                        }
                    }
                }
            }
            return bResult;
        }

        /// <summary>
        /// Equal only when counts match and every position compares equal.
        /// </summary>
        private bool IsListEqual(List<SimpleNetNode<T>> dataList, List<SimpleNetNode<T>> testList) {
            int compPos = 0;
            int pos1, pos2;
            pos1 = pos2 = 0;
            if (dataList.Count != testList.Count) return false;
            while (pos1 < dataList.Count) {
                if (dataList[pos1].Data.Compare(dataList[pos1].Data, testList[pos2].Data) == 0) compPos++;
                pos1++;
                pos2++;
            }
            if (compPos == dataList.Count) return true;
            else return false;
        }

        /// <summary>
        /// This function converts a list of nodes, i.e. a list of lists
        /// to a list of data, i.e. <list<T>>...This function is used for
        /// esoteric purposes...
        /// </summary>
        /// <param name="list">The list of lists to retrieve the data from...</param>
        /// <returns>A list of list<T>...</returns>
        private List<List<T>> ConvertList(List<List<SimpleNetNode<T>>> list) {
            List<List<T>> retList = new List<List<T>>();
            for (int i = 0; i < list.Count; i++) {
                List<T> addList = new List<T>();
                for (int j = 0; j < list[i].Count; j++) {
                    addList.Add(list[i][j].Data);
                }
                retList.Add(addList);
            }
            return retList;
        }

        private List<T> ConvertList(List<SimpleNetNode<T>> list) {
            List<T> retList = new List<T>();
            for (int i = 0; i < list.Count; i++) {
                retList.Add(list[i].Data);
            }
            return retList;
        }

        /// <summary>
        /// Takes a list of <T> and converts it into <SimpleNetNode<T>>...
        /// </summary>
        /// <param name="dataList">The list to be converted...</param>
        /// <returns>The inserted data...</returns>
        private List<SimpleNetNode<T>> ConvertListToNodes(List<T> dataList) {
            List<SimpleNetNode<T>> returnList = new List<SimpleNetNode<T>>();
            for (int i = 0; i < dataList.Count; i++) {
                returnList.Add(new SimpleNetNode<T>(dataList[i]));
            }
            return returnList;
        }

        /// <summary>
        /// This function returns the list from a particular node/all of the root...
        /// where the starting position is the regular starting position...
        /// and the branch nodes are the left and right lists
        /// </summary>
        /// <param name="startingNode"></param>
        private void GetListFrom(SimpleNetNode<T> startingNode) { // we will also populate our master ListOfList (mainList)
            // this local accessor, 'current', will be used inside each branch...
            SimpleNetNode<T> current = startingNode;
            if (startingNode == null) return;
            // go down the separate list structure of this list...that means get all of left, exhaust;
            // get all of right, exhaust...
            addList = new List<SimpleNetNode<T>>();
            while (current != null) {
                addList.Add(new SimpleNetNode<T>(current.Data));
                current = current.ForwardNode;
            }
            mainList.Add(new List<SimpleNetNode<T>>(addList)); // add the new list...
            addList.Clear();
            current = startingNode;
            // end of first step; next is to send each left and right branch into a different...
            // function; this function should return the list of all comparisons from there...
            if (startingNode.LeftListCount() > 0) {
                for (int j = 0; j < startingNode.LeftListCount(); j++) {
                    current = startingNode.GetLeftNodeAt(j); // get the left node at position 'j'...
                    GetBranch(current);
                    buildList.Clear();
                }
            }
            if (startingNode.RightListCount() > 0) {
                for (int j = 0; j < startingNode.RightListCount(); j++) {
                    current = startingNode.GetRightNodeAt(j);
                    GetBranch(current);
                    buildList.Clear();
                }
            }
            // now let's run through the main list and look for the branches...
            current = startingNode; // set the current to the starting position...
            buildList.Clear();
            // buildList holds the main path prefix so each branch found further along is recorded
            // with the elements before it.
            buildList.Add(new SimpleNetNode<T>(startingNode.Data));
            while (current != null) {
                // now, at each node, we try to look for branches
                current = current.ForwardNode; // move to the next node...
                if (current != null) {
                    if (current.LeftListCount() > 0) {
                        for (int j = 0; j < current.LeftListCount(); j++) {
                            SimpleNetNode<T> tempNode = current.GetLeftNodeAt(j);
                            GetBranch(tempNode);
                        }
                    }
                    if (current.RightListCount() > 0) {
                        for (int j = 0; j < current.RightListCount(); j++) {
                            SimpleNetNode<T> tempNode = current.GetRightNodeAt(j);
                            GetBranch(tempNode);
                        }
                    }
                    // The node is appended after its branches are explored, so those branch
                    // sequences carry the prefix up to but not including this node.
                    buildList.Add(new SimpleNetNode<T>(current.Data));
                }
            }
        }

        /// <summary>
        /// The Function starts at a node, for instance a left node, and builds
        /// an entire branch for us...such as this...
        /// If starting node is node 08: then the function must first add the node,
        /// then search for any lists it might have -> there are left nodes 2 and 4;
        /// then it will move to left node 2 and search for it's nodes <- there is node 1;
        /// it will do the same and locate node 0; then there are no more lists to search
        /// so we will need to first clear the build list -> but we are moving down the
        /// list to the right node 10; so we add node 10 to the buildList -> we search
        /// for node 10's nodes -> and there is node 11 left and nothing right so we
        /// add node 11 to our buildList...we continue until we reach node 14 on the 
        /// right; nothing more is available to the right and nothing available on the
        /// left; so once arriving at that, we clear our buildlist as did before, but we
        /// also add the ENDLIST to our list of lists, because we have ended with a leaf 
        /// node; and the return stack does all of the work. Once coming back from the
        /// recursion, we go down the list and check for left and rights on the current
        /// node. We start at node 10, sending node 12 into GetBranch...node 12 contains
        /// no more nodes, and is not a leaf node; so node 13 is added to our buildlist;
        /// moving to node 13, we find that node 16 is on its left; we move then to
        /// node 16-> node 16 has no more lists...all empty; but is not a leaf node;
        /// we will not add an ENDLIST for this; moving back to the loop, we move
        /// onto node 14 -> node 14 has an entensd set of nodes on the left...down
        /// to node 11... and the stack process begins again...
        /// </summary>
        /// <param name="startingNode"></param>
        private void GetBranch(SimpleNetNode<T> startingNode) {
            SimpleNetNode<T> current = startingNode;
            bExactMatch = true;
            addList = new List<SimpleNetNode<T>>();
            bool bEndList = false;
            // Remembered so the trailing RemoveRange restores buildList for the caller's next
            // branch.
            int originalBuildListCount = buildList.Count;
            if (startingNode == null) return;
            buildList.Add(new SimpleNetNode<T>(startingNode.Data));
            if (startingNode.LeftListCount() > 0) {
                for (int j = 0; j < startingNode.LeftListCount(); j++) {
                    current = startingNode.GetLeftNodeAt(j);
                    GetBranch(current);
                }
            }
            if (startingNode.RightListCount() > 0) {
                for (int j = 0; j < startingNode.RightListCount(); j++) {
                    current = startingNode.GetRightNodeAt(j);
                    GetBranch(current);
                }
            }
            current = startingNode; // set the current to the starting position...
            while (current != null) {
                // now, at each node, we try to look for branches
                current = current.ForwardNode; // move to the next node...
                if (current != null) {
                    if (current.LeftListCount() > 0) {
                        for (int j = 0; j < current.LeftListCount(); j++) {
                            if (j == 0) {
                                buildList.Add(new SimpleNetNode<T>(current.Data));
                                bEndList = true;
                            }
                            SimpleNetNode<T> tempNode = current.GetLeftNodeAt(j);
                            GetBranch(tempNode);
                        }
                    }
                    if (current.RightListCount() > 0) {
                        for (int j = 0; j < current.RightListCount(); j++) {
                            if (j == 0) {
                                // Prevents adding the node twice when it has both left and right
                                // branches.
                                if (!bEndList) buildList.Add(new SimpleNetNode<T>(current.Data));
                                bEndList = true;
                            }
                            SimpleNetNode<T> tempNode = current.GetRightNodeAt(j);
                            GetBranch(tempNode);
                        }
                    }
                    if (!bEndList) buildList.Add(new SimpleNetNode<T>(current.Data));
                    else bEndList = false;
                }
            }
            mainList.Add(new List<SimpleNetNode<T>>(buildList));
            // Removes exactly what this call appended, including the starting node.
            buildList.RemoveRange(originalBuildListCount, buildList.Count - originalBuildListCount);
        }

        private int GetNumberOfBranchesFromNode(SimpleNetNode<T> node) {
            int result = 0;
            while (node.ForwardNode != null) {
                if (node.IsBase) {
                    if (node.IsLeftBase) result++;
                    if (node.IsRightBase) result++;
                }
                node = node.ForwardNode;
            }
            return result;
        }

        /// <summary>
        /// Moves CurrentNode to a branch node equal to data and returns true; on false CurrentNode
        /// may already have moved.
        /// </summary>
        private bool FindBranchNode(SimpleNetNode<T> data, int searchPosition) {
            SimpleNetNode<T> startNode = CurrentNode; // assign our first position...
            int runningTotal = 0;
            if (data == null) return false;
            int comparison = CurrentNode.Data.Compare(CurrentNode.Data, data.Data);
            if (comparison > 0) { // move to the left list
                int listPosition = CurrentNode.LeftListCount() - 1;
                if (listPosition < 0) return false; // an empty list: we don't want to follow through...
                CurrentNode = startNode.GetLeftNodeAt(listPosition); // move to the first position...
                comparison = CurrentNode.Data.Compare(CurrentNode.Data, data.Data);
                while (comparison != 0) {
                    if (comparison > 0) {
                        // move further to the left...
                        --listPosition;
                        if (listPosition < 0) return false;
                        CurrentNode = startNode.GetLeftNodeAt(listPosition);
                    }
                    else {
                        return false;
                    }
                    comparison = CurrentNode.Data.Compare(CurrentNode.Data, data.Data);
                    if (searchPosition > 0) {
                        if (comparison == 0) {
                            while (runningTotal < searchPosition) {
                                --listPosition;
                                if (listPosition < 0) return false;
                                CurrentNode = startNode.GetLeftNodeAt(listPosition);
                                comparison = CurrentNode.Data.Compare(CurrentNode.Data, data.Data);
                                if (comparison == 0) runningTotal++; // found a match...
                                if (runningTotal == searchPosition) break;
                            }
                        }
                    }
                }
            }
            else {
                int listPosition = 0;
                int lastPosition = CurrentNode.RightListCount() - 1;
                if (lastPosition < listPosition) return false; // an empty list: don't follow through...
                CurrentNode = startNode.GetRightNodeAt(listPosition); // move to the right...
                comparison = CurrentNode.Data.Compare(CurrentNode.Data, data.Data);
                while (comparison != 0) {
                    if (comparison < 0) {
                        ++listPosition;
                        if (listPosition > lastPosition) return false;
                        CurrentNode = startNode.GetRightNodeAt(listPosition);
                    }
                    else {
                        return false; // we went to far and thus failed...
                    }
                    comparison = CurrentNode.Data.Compare(CurrentNode.Data, data.Data);
                    if (searchPosition > 0) {
                        if (comparison == 0) {
                            while (runningTotal < searchPosition) {
                                ++listPosition;
                                if (listPosition > lastPosition) return false;
                                CurrentNode = startNode.GetRightNodeAt(listPosition);
                                comparison = CurrentNode.Data.Compare(CurrentNode.Data, data.Data);
                                if (comparison == 0) ++runningTotal;
                                if (runningTotal == searchPosition) break;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Tests whether the two lists are equal. This function is only called
        /// after a branch has been found with the proper # of lists and the first nodes
        /// have been determined to be equal.
        /// </summary>
        /// <param name="nodeList">The list we're searching through</param>
        /// <param name="listPosition">The starting position</param>
        /// <returns>A result...</returns>
        private bool ArePathsEqual(SimpleNetNode<T> nodeOne, List<SimpleNetNode<T>> nodeList, int listPosition) {
            // Compares from listPosition onward; true only when the query and the forward path end
            // together.
            SimpleNetNode<T> node = nodeList[listPosition++]; // assign the next 'data' for comparison...
            int nComp = nodeOne.Data.Compare(nodeOne.Data, node.Data);
            while (nComp == 0) {
                nodeOne = nodeOne.ForwardNode; // get the next node...
                if (listPosition >= nodeList.Count && nodeOne != null) return false;
                if (listPosition >= nodeList.Count && nodeOne == null) return true;
                node = nodeList[listPosition++]; // assign the next...
                if (nodeOne == null && node == null) return true;
                if (nodeOne == null) return false;
                if (node == null) return false;
                nComp = nodeOne.Data.Compare(nodeOne.Data, node.Data);
            }
            return false;
        }
        /// <summary>
        /// Searches the main list for all of the data, in order...bExactMatch
        /// determines whether exact matches are what we're looking for or not...
        /// </summary>
        /// <param name="searchList">The list to search for...</param>
        /// <returns>True, if present, False otherwise...</returns>
        private bool SearchMainListForList(List<SimpleNetNode<T>> searchList) {
            SimpleNetNode<T> current = null;
            int position = 0;
            // Each sequence is scanned for searchList elements in order.
            for (int i = 0; i < mainList.Count; i++) {
                position = 0;
                SimpleNetNode<T> searchNode = searchList[position];
                for (int j = 0; j < mainList[i].Count; j++) {
                    current = mainList[i][j]; // assign the node to the position...
                    if (current.Data.Compare(current.Data, searchNode.Data) == 0) {
                        position++;
                        if (position == searchList.Count) {
                            // With bExactMatch the last query element must land on the sequence's
                            // last position, otherwise the search goes on with the next sequence.
                            if (bExactMatch) {
                                if (position != mainList[i].Count) break;
                            }
                            return true;
                        }
                        searchNode = searchList[position];
                        if (searchNode == null) break;
                    }
                }
            }
            return false;
        }
    }
}
