/*
 * xUnit facts pinning how the aliased ArrayList, Hashtable and Serializable attribute behave,
 * including what Program.cs relies on, such as the index Add returns and CopyTo writing values.
 */
extern alias compat;
using System;
using System.Collections.Generic;
using compat::System.Collections;
using Xunit;

public class CompatTests {
    [Fact]
    public void AddReturnsIndexAfterCopiedItems() {
        // The list is built from a two-item list, so the next Add returns 2: copied items count
        // toward the index.
        ArrayList list = new ArrayList(new ArrayList { "a", "b" });
        Assert.Equal(2, list.Add("c"));
        Assert.Equal(3, list.Add("d"));
    }

    [Fact]
    public void ToArrayTypesItemsOrThrows() {
        ArrayList list = new ArrayList { "a", "b" };
        Assert.Equal(new[] { "a", "b" }, (string[])list.ToArray(typeof(string)));
        list.Add(1);
        Assert.Throws<InvalidCastException>(() => list.ToArray(typeof(string)));
    }

    [Fact]
    public void ContainsAndCopyConstructor() {
        Hashtable table = new Hashtable { { "a", 1 } };
        Assert.True(table.Contains("a"));
        Assert.False(table.Contains("b"));
        Assert.Equal(1, new Hashtable(table)["a"]);
        Assert.Throws<InvalidCastException>(() => new Hashtable(new Dictionary<string, int>()));
    }

    [Fact]
    public void CopyToCopiesValuesFromIndex() {
        Hashtable table = new Hashtable { { "a", 1 }, { "b", 2 } };
        object[] array = new object[3];
        table.CopyTo(array, 1);
        // Only values are written, starting at index 1, which leaves slot 0 null.
        Assert.Equal(new object[] { null, 1, 2 }, array);
    }

    [compat::System.Serializable]
    class Marked { }

    class Unmarked : Marked { }

    [Fact]
    public void SerializableIsNotInherited() {
        Assert.True(typeof(Marked).IsDefined(typeof(SerializableAttribute), true));
        // Inherit is passed as true, yet the derived class still reports no attribute.
        Assert.False(typeof(Unmarked).IsDefined(typeof(SerializableAttribute), true));
    }
}
