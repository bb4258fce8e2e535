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
}
