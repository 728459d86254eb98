/*
 * These tests load the settings classes through TypeDescriptor and check the rows a property grid
 * would show. They check each row's category, its display name and description, and the order of
 * the rows. They also check that enum rows offer and accept their readable labels, and that
 * ListConverter turns a list into one child row per item. Rows rebuilds the grid's view of one
 * category, and the tests then compare names, descriptions or converter results against fixed
 * expectations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DmsShuttle.Converters;
using DmsShuttle.Settings.View;
using Xunit;

namespace Backend.Tests
{
    public class DmsShuttleTests
    {
        // The rows of one category in the order the grid sorts them: by display name.
        static List<PropertyDescriptor> Rows(object settings, string category)
        {
            // The ordinal comparison sorts by character code, not by culture rules, so the order
            // depends only on the exact characters of the display names, including any padding.
            return TypeDescriptor.GetProperties(settings).Cast<PropertyDescriptor>()
                .Where(p => p.Category == category)
                .OrderBy(p => p.DisplayName, StringComparer.Ordinal).ToList();
        }

        [Fact]
        public void RowsAreGroupedLabelledAndOrderedByPosition()
        {
            var misc = Rows(new ViewLiveLink(), "Misc");
            // Trim drops any padding around the names before comparing, so only the visible labels
            // are checked, while the order is still that of the sort on the untrimmed names.
            Assert.Equal(new[] { "Keep Author and Owner user names", "Keep original Created and Modified Date", "Truncate folder and file names" },
                misc.Select(p => p.DisplayName.Trim()));
            // Single also proves that this category holds exactly one row.
            Assert.Equal("Define if the LiveLink connection should use UTF-8 Encoding",
                Rows(new ViewLiveLink(), "Using UTF-8").Single().Description);

            var versions = Rows(new ViewSharePoint(), "Document Versions");
            // Here the code names are compared, so the order is still set by the display names
            // while each row is identified by its property name.
            Assert.Equal(new[] { "DownloadAllVersions", "VersionFileNaming" }, versions.Select(p => p.Name));
        }

        [Fact]
        public void EnumRowsOfferTheirChoicesByLabel()
        {
            // The descriptor is taken from the type, so the converter is the one declared for the
            // property and does not depend on any instance.
            PropertyDescriptor row = TypeDescriptor.GetProperties(typeof(ViewSharePoint))["AuthenticationMethod"];
            TypeConverter converter = row.Converter;
            Assert.True(converter.GetStandardValuesSupported());
            var labels = converter.GetStandardValues().Cast<object>().Select(v => converter.ConvertToString(v));
            // The labels are not the member names: for example "Try all" is shown where the value
            // named TryAll is stored.
            Assert.Equal(new[] { "Default", "Form based", "Try all" }, labels);

            var settings = new ViewSharePoint();
            // A label goes back through ConvertFromString and is stored by the descriptor, just as
            // a grid edit would store it.
            row.SetValue(settings, converter.ConvertFromString("Try all"));
            Assert.Equal(AuthMetod.TryAll, settings.AuthenticationMethod);

            TypeConverter mode = TypeDescriptor.GetProperties(typeof(ViewSharePoint))["OverwriteBehavior"].Converter;
            Assert.Equal(OverWriteMode.KeepExisting, mode.ConvertFromString(mode.ConvertToString(OverWriteMode.KeepExisting)));
            // A value's own name is still taken; an unknown label is refused.
            Assert.Equal(OverWriteMode.Overwrite, mode.ConvertFromString("Overwrite"));
            // ThrowsAny is used because the test only requires that some exception is raised,
            // whatever its exact type.
            Assert.ThrowsAny<Exception>(() => mode.ConvertFromString("Sometimes"));
        }

        [Fact]
        public void ListConverterGivesOneChildRowPerItem()
        {
            var converter = new ListConverter<string>();
            var list = new List<string> { "a", "b" };
            // The component argument is null, and the list itself is passed as the value to
            // expand.
            PropertyDescriptorCollection rows = converter.GetProperties(null, list, null);
            Assert.Equal(2, rows.Count);
            // The child rows read straight from the list, so the component passed to GetValue is
            // ignored.
            Assert.Equal("b", rows[1].GetValue(null));
            Assert.Equal(typeof(string), rows[1].PropertyType);
            rows[0].SetValue(null, "z");
            // SetValue writes through to the list the rows were built from, so list[0] changes
            // from "a" to "z".
            Assert.Equal("z", list[0]);
            // An empty string means the parent row shows no summary text beside its expander.
            Assert.Equal(string.Empty, converter.ConvertTo(null, null, list, typeof(string)));

            // An empty list and a null list both give null rather than an empty collection, so
            // such a row has nothing to expand.
            Assert.Null(converter.GetProperties(null, new List<string>(), null));
            Assert.Null(converter.GetProperties(null, null, null));
        }
    }
}
