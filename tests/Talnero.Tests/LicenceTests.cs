using Talnero;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talnero.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void GetID_gives_the_20_character_machine_code_and_que_its_5x4_form()
        {
            authore a = new authore();
            string id = a.GetID(5);
            Assert.Equal(20, id.Length);
            Assert.Equal(id, string.Concat(a.que(id)));
        }

    }
}
