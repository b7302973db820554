using SyreVan;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>
    /// The start of Accountant.exe: the login check and the rule that says when a start closes
    /// the fiscal year.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        public StartTests(DatabaseFixture db) { }

        [Fact]
        public void Login_accepts_the_right_password_and_refuses_a_wrong_one()
        {
            clUser admin = fLogin.Authenticate("admin", "admin");
            Assert.NotNull(admin);
            Assert.True(admin.IsAdmin);
            Assert.Null(fLogin.Authenticate("admin", "wrong"));
            Assert.Null(fLogin.Authenticate("nobody", "nobody"));
        }

        [Fact]
        public void Year_is_closed_only_when_started_by_the_new_year_window()
        {
            // fNewYear passes CloseYear = instance id * 13 + 7 and the archive's name.
            Assert.True(new clNewYear(new[] { "Accountant.exe", "instanceid=3", "CloseYear=46", "DBName=Accountant_2026_12_14_10_00", "UserId=2" }).ShouldCloseYear);
            Assert.False(new clNewYear(new[] { "Accountant.exe", "instanceid=3", "CloseYear=45", "DBName=Accountant_2026_12_14_10_00" }).ShouldCloseYear);
            Assert.False(new clNewYear(new[] { "Accountant.exe", "instanceid=3", "CloseYear=46" }).ShouldCloseYear);
            Assert.False(new clNewYear(new[] { "Accountant.exe", "instanceid=3" }).ShouldCloseYear);
        }
    }
}
