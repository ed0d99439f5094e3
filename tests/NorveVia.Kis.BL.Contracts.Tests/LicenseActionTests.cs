/*
 * Tests how DetailedLicenseAction.CreateAction finds a category for an action type and how the
 * primary flag follows that category. A category given on DetailedLicenseActionAttribute replaces
 * the looked-up one. A type outside the enum throws, and each lookup writes a trace line under the
 * DetailedLicenseStateProvider component name.
 */
namespace NorveVia.Kis.BL.Contracts.Tests
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;

    using Account.Attributes;
    using Account.Models;
    using Xunit;

    public class LicenseActionTests
    {
        [Fact]
        public void CreateAction_MapsTypeToCategoryAndMarksPrimary()
        {
            // Buy resolves to Purchase through the type-to-category lookup, and that gives it the
            // primary flag.
            var buy = DetailedLicenseAction.CreateAction(DetailedLicenseActionType.Buy);
            // ShowSupport is a ready-made instance, not built here, and it resolves to Question,
            // which leaves it non-primary.
            var support = DetailedLicenseAction.ShowSupport;
            var resume = DetailedLicenseAction.CreateAction(DetailedLicenseActionType.ResumeSubscription);

            Assert.Equal(DetailedLicenseActionCategory.Purchase, buy.Category);
            Assert.True(buy.IsPrimaryAction);
            Assert.Equal(DetailedLicenseActionCategory.Question, support.Category);
            Assert.False(support.IsPrimaryAction);
            Assert.True(resume.IsPrimaryAction);
        }

        [Fact]
        public void CreateAction_FromAttribute_PrefersItsCategoryOverTheMap()
        {
            // The attribute's Question category wins over the Purchase that Buy would get from the
            // lookup, and with Question the action is no longer primary.
            var withCategory = DetailedLicenseAction.CreateAction(
                new DetailedLicenseActionAttribute(DetailedLicenseActionType.Buy, DetailedLicenseActionCategory.Question));
            // Without an explicit category, Renew falls back to the lookup and resolves to
            // Purchase.
            var withoutCategory = DetailedLicenseAction.CreateAction(
                new DetailedLicenseActionAttribute(DetailedLicenseActionType.Renew));

            Assert.Equal(DetailedLicenseActionCategory.Question, withCategory.Category);
            Assert.False(withCategory.IsPrimaryAction);
            Assert.Equal(DetailedLicenseActionCategory.Purchase, withoutCategory.Category);
        }

        [Fact]
        public void CreateAction_UnknownType_Throws()
        {
            // 999 is cast only to land outside the defined values. CreateAction rejects it with
            // InvalidEnumArgumentException instead of returning a default action.
            Assert.Throws<InvalidEnumArgumentException>(
                () => DetailedLicenseAction.CreateAction((DetailedLicenseActionType)999));
        }

        [Fact]
        public void RenewFreeLicense_IsNotAPurchase()
        {
            var action = DetailedLicenseAction.RenewFreeLicense;

            Assert.Equal(DetailedLicenseActionType.RenewFreeLicense, action.Type);
            // Unlike Buy and Renew, this ready-made action resolves to the None category.
            Assert.Equal(DetailedLicenseActionCategory.None, action.Category);
        }

        [Fact]
        public void CreateAction_IsTracedUnderTheComponentName()
        {
            var output = new StringWriter();
            var listener = new TextWriterTraceListener(output);
            // Trace.Listeners is shared by the whole process, so the finally block removes this
            // listener to keep other code from writing into this StringWriter.
            Trace.Listeners.Add(listener);
            try
            {
                DetailedLicenseAction.CreateAction(DetailedLicenseActionType.UpdateBases);
                // TextWriterTraceListener can buffer its output, so it is flushed before the
                // writer's text is read.
                listener.Flush();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }

            // The line is the component constant, a colon, then a message naming the category
            // found and the action type.
            Assert.Contains("DetailedLicenseStateProvider: Found Update category for type UpdateBases", output.ToString());
        }
    }
}
