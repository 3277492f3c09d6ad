/*
 * Checks that DTO_UserVisualUnit takes its viewer type and settings from a base unit until its own
 * values are assigned, and that DTO_VisualUnitDetail.Clone copies its parts. The base unit is
 * found through the static deferred binding, using _internal_vuid.
 */
using ValtaTo.DataTransferObjects;
using ValtaTo.Utilities;
using Xunit;

namespace ValtaTo.DataTransferObjects.Tests
{
    public class VisualUnitTests
    {
        [Fact]
        public void UserVisualUnitFallsBackToItsBaseUntilItsOwnAreSet()
        {
            var baseUnit = new DTO_VisualUnit();
            DTO_UserVisualUnit.deferredbindingGetVisualUnit = (id, refresh) => id == 3 ? baseUnit : null;
            var unit = new DTO_UserVisualUnit { _internal_vuid = 3 };

            // Before any value of its own is set, the viewer type is expected to be Table, and
            // each settings object to be the base's own instance.
            Assert.Equal(Helper.VisualUnitViewerType.Table, unit.ViewerType);
            Assert.Same(baseUnit.ChartSettings, unit.ChartSettings);
            Assert.Same(baseUnit.ChartSwitch, unit.ChartSwitch);
            Assert.Same(baseUnit.TableSettings, unit.TableSettings);

            var settings = new DTO_ChartSettings();
            var chartSwitch = new DTO_ChartSwitch();
            var table = new DTO_TableSettings();
            unit.ViewerType = Helper.VisualUnitViewerType.None;
            unit.ChartSettings = settings;
            unit.ChartSwitch = chartSwitch;
            unit.TableSettings = table;

            // Once assigned, the unit's own values are used instead of the base's.
            Assert.Equal(Helper.VisualUnitViewerType.None, unit.ViewerType);
            Assert.Same(settings, unit.ChartSettings);
            Assert.Same(chartSwitch, unit.ChartSwitch);
            Assert.Same(table, unit.TableSettings);
        }

        [Fact]
        public void DetailCloneCopiesItsParts()
        {
            var detail = new DTO_VisualUnitDetail();
            // A new detail already has a MetaDataBin, so its BinDetail can be set directly.
            detail.MetaDataBin.BinDetail = new List<DTO_MetaDataBinDetail> { new DTO_MetaDataBinDetail { DisplayText = "A" } };

            var copy = (DTO_VisualUnitDetail)detail.Clone();

            // Each part, and the bin details inside MetaDataBin, must be a new instance in the
            // copy, so editing the copy leaves the source unchanged.
            Assert.NotSame(detail.MetaDataBin, copy.MetaDataBin);
            Assert.NotSame(detail.MetaDataBin.BinDetail[0], copy.MetaDataBin.BinDetail[0]);
            Assert.NotSame(detail.MetaData, copy.MetaData);
            Assert.NotSame(detail.UserRubric, copy.UserRubric);
            Assert.NotSame(detail.DefaultTarget, copy.DefaultTarget);
            Assert.NotSame(detail.UserTarget, copy.UserTarget);
        }
    }
}
