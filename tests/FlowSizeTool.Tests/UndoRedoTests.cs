using System.Data;
using CustomItems;
using FlowMeter;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class UndoRedoTests
    {
        private readonly UndoRedo _undo = new UndoRedo();
        private readonly ProbePart _ds = new ProbePart();
        private readonly ProbePart.ProbePartNumberRow _part;

        /// <summary>A saved file of one part of water, recorded as frmMain records its data.</summary>
        public UndoRedoTests()
        {
            _ds.FileProperties.CreateNew();
            _part = ComputeTests.NewPart(_ds, "WATER", 5, 20, "m³/h", 100);
            _ds.AcceptChanges();
            _undo.DataSet = _ds;
            _undo.DetachTable(_ds.Documents);
            _undo.DetachTable(_ds.FileProperties);
        }

        /// <summary>Adds a part as frmMain.bindingSrc_AddingNew does.</summary>
        private ProbePart.ProbePartNumberRow AddPart()
        {
            _undo.GroupUndos = true;
            ProbePart.ProbePartNumberRow rw = _ds.ProbePartNumber.NewProbePartNumberRow();
            rw.SetNewRow();
            _ds.ProbePartNumber.AddProbePartNumberRow(rw);
            rw.UpdateTagSerialNumbers(true);
            _undo.GroupUndos = false;
            return rw;
        }

        [Fact]
        public void AddedPartAndColumnChangeAreUndoneAndRedone()
        {
            ProbePart.ProbePartNumberRow added = AddPart();
            added.OperatingPressure = 12;
            _ds.FileProperties.SetLastUpdated(FilePropertiesUpdatedLastType.ProbePart);

            _undo.Undo();
            Assert.True(added.IsOperatingPressureNull());
            _undo.Undo();
            Assert.Equal(1, _ds.ProbePartNumber.Count);
            Assert.Equal(0, _ds.ItemKeys.Count);
            // The detached table keeps its change.
            Assert.Equal(FilePropertiesUpdatedLastType.ProbePart, _ds.FileProperties.GetLastUpdated());

            _undo.Redo();
            _undo.Redo();
            Assert.Same(added, _ds.ProbePartNumber.FindByPK(added.PK));
            Assert.Single(added.GetItemKeysRows());
            Assert.Equal(12, added.OperatingPressure);
        }

        [Fact]
        public void GroupedChangesAndADeletedPartWithItsRowsAreOneStepEach()
        {
            // A change with the change it leads to (frmMain.ColumnChanged).
            _part.LengthOutputUnits = "in";
            _undo.GroupNextUndoWithPreviousIfPossible();
            _part.PipeSO = 4;
            _undo.GroupUndos = false;
            // A clone: the part is added in a group inside the clone's group.
            _undo.GroupUndos = true;
            AddPart().CloneFrom(_part);
            _undo.GroupUndos = false;

            _undo.Undo();
            Assert.Equal(1, _ds.ProbePartNumber.Count);
            Assert.Equal(1, _ds.Fluids.Count);
            _undo.Undo();
            Assert.True(_part.LengthOutputUnits == "m" && _part.IsPipeSONull());

            // The delete takes the part's fluid with it; one undo brings both back, a redo deletes both.
            _part.Delete();
            _undo.Undo();
            Assert.Equal("WATER", _part.GetFluidsRows()[0].Fluid);
            _undo.Redo();
            Assert.Equal(DataRowState.Deleted, _ds.Fluids[0].RowState);
        }
    }
}
