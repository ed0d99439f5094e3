/*
 * Tests the StatusLocInfo that the status attributes build. StatusLocOptions keeps NoDifferences
 * together with the given display type. SubStatusLocOptions adds SubAccount to the given
 * differences and defaults to Display.
 */
namespace NorveVia.Kis.BL.Contracts.Tests
{
    using System.Reflection;

    using Account.Attributes;
    using Xunit;

    public class StatusAttributesTests
    {
        private enum Status
        {
            [StatusLocOptions(DisplayType.NotDisplay)]
            Plain,

            [SubStatusLocOptions(LocDifferences.ExpiresToday)]
            Sub
        }

        /// <summary>
        /// GetCustomAttribute for StatusLocOptionsAttribute also finds the SubStatusLocOptions
        /// attribute on Sub, so the lookup works for both members.
        /// </summary>
        private static StatusLocInfo LocInfoOf(Status status) =>
            typeof(Status).GetField(status.ToString()).GetCustomAttribute<StatusLocOptionsAttribute>().StatusLocInfo;

        [Fact]
        public void SubStatus_AddsTheSubAccountDifference()
        {
            var plain = LocInfoOf(Status.Plain);
            var sub = LocInfoOf(Status.Sub);

            Assert.Equal(LocDifferences.NoDifferences, plain.LocDifferences);
            Assert.Equal(DisplayType.NotDisplay, plain.DisplayType);
            // The SubAccount flag is added to ExpiresToday, the only difference that was given.
            Assert.Equal(LocDifferences.ExpiresToday | LocDifferences.SubAccount, sub.LocDifferences);
            Assert.Equal(DisplayType.Display, sub.DisplayType);
        }
    }
}
