using System.Collections.Generic;
using System.Linq;
using Nets;
using SimpleNetTest;
using Xunit;

public class SimpleNetTests
{
    // Each word is one list of single characters, as the Words mode stores it.
    static List<StringData> Word(string word)
    {
        return word.Select(c => new StringData(c.ToString())).ToList();
    }

    static SimpleNet<StringData> Net(string words)
    {
        SimpleNet<StringData> net = new SimpleNet<StringData>();
        foreach (string word in words.Split(' '))
            net.InsertList(Word(word));
        return net;
    }

    static string[] Words(List<List<StringData>> lists)
    {
        return lists.Select(list => string.Concat(list.Select(d => d.Data))).ToArray();
    }

    [Theory]
    [InlineData("I am here", "am here I")] // diverging at the first item, to the left
    [InlineData("a b", "a b")] // diverging at the first item, to the right of a one-item list
    [InlineData("abcd abxy abxz bcxy", "abcd abxy abxz bcxy")] // inside the main path, then inside a branch
    [InlineData("the cat the dog cattle car at", "at car cattle dog the")] // inside a branch, to the left
    public void InsertListKeepsEveryList(string words, string sorted)
    {
        SimpleNet<StringData> net = Net(words);
        Assert.Equal(sorted.Split(' '), Words(net.GetSortedList()));
        Assert.Equal(sorted.Split(' ').OrderBy(w => w), Words(net.NetPrintOut()).OrderBy(w => w));
    }

    [Fact]
    public void FindsListsStartingWithAndContaining()
    {
        SimpleNet<StringData> net = Net("abcd abxy abxz bcxy");
        Assert.Equal(new[] { "abcd", "abxy", "abxz" }, Words(net.FindListsStartingWith(Word("ab"))).OrderBy(w => w));
        Assert.Equal(new[] { "abxy", "abxz", "bcxy" }, Words(net.FindListsContaining(Word("bx"))).OrderBy(w => w));
    }

    [Fact]
    public void IsListPresentAnswersExactlyForStoredLists()
    {
        Assert.False(new SimpleNet<StringData>().IsListPresent(Word("at"))); // nothing inserted yet
        SimpleNet<StringData> net = Net("the cat dog cow car at");
        foreach (string word in "the cat dog cow car at".Split(' '))
            Assert.True(net.IsListPresent(Word(word)), word);
        foreach (string word in "th ca x zz ct cab".Split(' '))
            Assert.False(net.IsListPresent(Word(word)), word);
        net.ClearList();
        foreach (StringData item in Word("car"))
            net.AddToList(item);
        Assert.True(net.IsListPresent());
    }

    [Theory]
    [InlineData("m", "a", false)] // empty left list
    [InlineData("m", "z", false)] // empty right list
    [InlineData("m a z", "a", true)] // left list of one node
    [InlineData("m a z", "z", true)] // right list of one node
    [InlineData("m a c x z", "a", true)] // the left list's first node, walked last
    [InlineData("m a c x z", "z", true)] // the right list's last node
    [InlineData("ca cd cb", "cb", true)] // a branch node made by a list's last item is sorted in
    [InlineData("the ant apt at", "at", true)] // a longer list searched before it holds its items
    public void IsListPresentSearchesWholeBranchLists(string words, string query, bool present)
    {
        Assert.Equal(present, Net(words).IsListPresent(Word(query)));
    }

    [Theory]
    [InlineData("abac", "ab", true, "abac")] // a match followed by a partial one
    [InlineData("aaab", "aab", true, "aaab")] // a failed run overlapping the start of a match
    [InlineData("cat", "ct", true, "")] // items in order but not adjacent
    [InlineData("cat", "ct", false, "cat")] // the plain search takes them
    public void FindListsContainingSequentialTakesOnlyRuns(string words, string query, bool sequential, string found)
    {
        Assert.Equal(found, string.Join(" ", Words(Net(words).FindListsContaining(Word(query), sequential))));
    }
}
