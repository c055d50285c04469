/*
 * Checks that a DialogForm's OK validation refuses an empty required entry, naming the entry's
 * label in the message, and passes once that entry holds a value.
 */
using System;
using System.Data;
using Prineren.Library;
using Xunit;

namespace Enterprise.Tests.Prineren
{
    public class DialogFormTests : LithuanianCulture
    {
        private class RoleDialog : DialogForm
        {
            public readonly ComboBox<int?> Role;

            public RoleDialog() : base("Vartotojas", "Įrašymas")
            {
                var roles = new DataTable();
                roles.Columns.Add("Id", typeof(int));
                roles.Columns.Add("Name", typeof(string));
                roles.Rows.Add(1, "Administratorius");
                // The Entry's label "Rolė" is the name the validation message uses; the box starts
                // with no value.
                Controls.Add(new Entry("Rolė", Role = new ComboBox<int?>(new[] { 0, 20 }, roles)));
            }

            /// <summary>
            /// Exposes the protected OK validation, which throws on failure.
            /// </summary>
            public void Validate() => ValidateOkButtonClick();
        }

        [Fact]
        public void OkNamesTheRequiredEntryLeftEmpty()
        {
            using var dialog = new RoleDialog();

            var error = Assert.Throws<Exception>(() => dialog.Validate());
            Assert.Equal("Neužpildytas laukas „Rolė“.", error.Message);

            // With a value chosen, the same validation returns without throwing.
            dialog.Role.Value = 1;
            dialog.Validate();
        }
    }
}
