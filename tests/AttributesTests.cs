/*
 * Builds a category value by hand and checks LAPI_ATTRIBUTES against it. Definition.Children holds
 * the attribute tree, ValueTemplate holds the default values and Data holds the current values,
 * both keyed by attribute ID as a string. A path names a parent Set attribute and one of its
 * instances, or is an empty value for the top level. Each call returns 0 on success; otherwise it
 * returns a status, leaves its message on the connection and leaves the category as built.
 */
using com.alravia.api;
using Xunit;

namespace Backend.Tests
{
    /// <summary>Category attribute navigation on a category value built here; no server is asked.</summary>
    public class AttributesTests
    {
        /// <summary>
        /// As the assertions show, Data reads and writes the Data entry ("Report") and Defaults the
        /// ValueTemplate entry ("Untitled").
        /// </summary>
        const int Data = LAPI_ATTRSERVER.ATTR_DATAVALUES, Defaults = LAPI_ATTRSERVER.ATTR_DEFAULTVALUES;

        static LLValue Node(string name, int id, params LLValue[] children)
        {
            LLValue node = new LLValue().setAssoc();
            node.add("DisplayName", name);
            node.add("ID", id);
            // A leaf such as Title gets no Children key, which is why listing names under Title
            // fails with 8000402 in the theory below.
            if (children.Length > 0)
                node.add("Children", List(children));
            return node;
        }

        static LLValue List(params LLValue[] items)
        {
            LLValue list = new LLValue().setList();
            foreach (LLValue item in items)
                list.add(item);
            return list;
        }

        static LLValue Values(params LLValue[] values)
        {
            LLValue entry = new LLValue().setAssoc();
            entry.add("Values", List(values));
            return entry;
        }

        // attribute ID -> its values, as the Data and ValueTemplate entries hold them
        static LLValue ValueSet(string title, params string[] streets)
        {
            // The result has the shape {Values: [byId]}, where "2" is {Values: [title]} and "3" is
            // {Values: [instance, ...]}, each instance being {"4": {Values: [street]}}.
            LLValue byId = new LLValue().setAssoc();
            byId.add("2", Values(new LLValue(title)));
            LLValue instances = new LLValue().setList();
            foreach (string street in streets)
            {
                LLValue instance = new LLValue().setAssoc();
                instance.add("4", Values(new LLValue(street)));
                instances.add(instance);
            }
            LLValue address = new LLValue().setAssoc();
            address.add("Values", instances);
            byId.add("3", address);
            return Values(byId);
        }

        // A category with a root attribute Title and a set Address holding Street.
        static LLValue Category()
        {
            LLValue definition = new LLValue().setAssoc();
            definition.add("Children", List(Node("Title", 2), Node("Address", 3, Node("Street", 4))));
            definition.add("ValueTemplate", ValueSet("Untitled", "No street"));
            LLValue category = new LLValue().setAssoc();
            category.add("Definition", definition);
            // Data has two Address instances, "First St" and "Second St", while ValueTemplate has
            // one.
            category.add("Data", ValueSet("Report", "First St", "Second St"));
            return category;
        }

        /// <summary>
        /// Instance is an index into the parent Set's list of instances; it defaults to 0, the
        /// first.
        /// </summary>
        static LLValue Path(string pathname, int instance = 0)
        {
            LLValue path = new LLValue().setAssoc();
            path.add("Pathname", pathname);
            path.add("Instance", instance);
            return path;
        }

        /// <summary>
        /// The host, port and empty strings only build the connection the calls report errors on.
        /// </summary>
        static LAPI_ATTRIBUTES Attributes() => new LAPI_ATTRIBUTES(new LLConnect("127.0.0.1", 1, "", ""));

        [Fact]
        public void NamesInfoAndValuesAreFoundAlongThePath()
        {
            LLValue category = Category(), result = new LLValue();
            LAPI_ATTRIBUTES attributes = Attributes();

            // An empty value as the path asks for the top-level attributes.
            Assert.Equal(0, attributes.AttrListNames(category, new LLValue(), result));
            Assert.Equal("{Title,Address}", result.ToString());
            Assert.Equal(0, attributes.AttrListNames(category, Path("Address"), result));
            Assert.Equal("{Street}", result.ToString());

            Assert.Equal(0, attributes.AttrGetInfo(category, "Street", Path("Address"), result));
            Assert.Equal(4, result.toInteger("ID"));
            Assert.Equal(0, attributes.AttrGetInfo(category, "Title", new LLValue(), result));
            Assert.Equal(2, result.toInteger("ID"));

            Assert.Equal(0, attributes.AttrGetValues(category, "Title", Data, new LLValue(), result));
            Assert.Equal("{Report}", result.ToString());
            Assert.Equal(0, attributes.AttrGetValues(category, "Title", Defaults, new LLValue(), result));
            Assert.Equal("{Untitled}", result.ToString());
            // Instance 1 is the second Address instance, so its street is "Second St".
            Assert.Equal(0, attributes.AttrGetValues(category, "Street", Data, Path("Address", 1), result));
            Assert.Equal("{Second St}", result.ToString());
        }

        [Fact]
        public void SetAndDeleteChangeTheCategoryValueOnly()
        {
            LLValue category = Category(), result = new LLValue();
            LAPI_ATTRIBUTES attributes = Attributes();
            LLValue values = List(new LLValue("Memo"), new LLValue("Note"));

            Assert.Equal(0, attributes.AttrSetValues(category, "Title", Data, new LLValue(), values));
            // Changing the list after AttrSetValues does not show in the next read, so the values
            // were stored as a copy.
            values.setString(0, "changed later");
            attributes.AttrGetValues(category, "Title", Data, new LLValue(), result);
            Assert.Equal("{Memo,Note}", result.ToString());

            Assert.Equal(0, attributes.AttrSetValues(category, "Street", Data, Path("Address", 1), List(new LLValue("Third St"))));
            attributes.AttrGetValues(category, "Street", Data, Path("Address", 1), result);
            Assert.Equal("{Third St}", result.ToString());
            // Setting instance 1 left instance 0 as it was.
            attributes.AttrGetValues(category, "Street", Data, Path("Address", 0), result);
            Assert.Equal("{First St}", result.ToString());

            // Writing with Defaults changes ValueTemplate; the Data values set above stay as they
            // were.
            Assert.Equal(0, attributes.AttrSetValues(category, "Title", Defaults, new LLValue(), List(new LLValue("Draft"))));
            attributes.AttrGetValues(category, "Title", Defaults, new LLValue(), result);
            Assert.Equal("{Draft}", result.ToString());

            // Index 0 removes "Memo" from {Memo,Note}, leaving {Note}.
            Assert.Equal(0, attributes.AttrDeleteValues(category, "Title", Data, new LLValue(), 0));
            attributes.AttrGetValues(category, "Title", Data, new LLValue(), result);
            Assert.Equal("{Note}", result.ToString());
        }

        /// <summary>
        /// Each row gives the call, the attribute name, the parent path name (empty for the top
        /// level), an instance or delete index, and the expected status and message; a fresh Title
        /// has one value, so delete index 3 is out of range, and Address has two instances, so
        /// instance 5 is not found.
        /// </summary>
        [Theory]
        [InlineData("info", "Nope", "", 0, 8000504, "AttrGetInfo() failed: An attribute with the specified DisplayName could not be found.")]
        [InlineData("names", null, "Missing", 0, 8000401, "AttrListNames() failed: A parent attribute of type Set was specified but the attribute could not be found.")]
        [InlineData("names", null, "Title", 0, 8000402, "AttrListNames() failed: A list defined by the name 'Children' could not be found for the specified parent attribute.")]
        [InlineData("get", "Street", "Address", 5, 8000605, "AttrGetValues() failed: The specified instance of the attribute could not be found.")]
        [InlineData("delete", "Title", "", 3, 8000808, "AttrDeleteValues() failed: The index specified is out of range. ")]
        [InlineData("set", "Street", "Nowhere", 0, 8000701, "AttrSetValues() failed: A parent attribute of type Set was specified but the attribute could not be found.")]
        public void AWrongPathNameOrIndexGivesItsStatusAndMessage(string call, string name, string path, int number, int status, string message)
        {
            // before is built the same way and compared at the end, so a failing call must not
            // change category.
            LLValue category = Category(), before = Category(), result = new LLValue();
            LLConnect connection = new LLConnect("127.0.0.1", 1, "", "");
            var attributes = new LAPI_ATTRIBUTES(connection);
            LLValue attrPath = path.Length > 0 ? Path(path, number) : new LLValue();
            // Any call name other than the four tested here runs AttrDeleteValues, with number as
            // the index.
            int answer =
                call == "info" ? attributes.AttrGetInfo(category, name, attrPath, result)
                : call == "names" ? attributes.AttrListNames(category, attrPath, result)
                : call == "get" ? attributes.AttrGetValues(category, name, Data, attrPath, result)
                : call == "set" ? attributes.AttrSetValues(category, name, Data, attrPath, List(new LLValue("x")))
                : attributes.AttrDeleteValues(category, name, Data, attrPath, number);
            Assert.Equal(status, answer);
            // The message is read from the connection given to LAPI_ATTRIBUTES, so that is where
            // each failure records it.
            Assert.Equal(message, connection.getErrMsg());
            Assert.Equal(before, category);
        }
    }
}
