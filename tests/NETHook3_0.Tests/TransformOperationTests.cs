/*
 * Checks that transform and manual-entry operations keep their values through a commit and a read
 * back by operation ID. Each test sets fields, commits, then builds a new object from
 * GetOperationID() and compares fields. An ID under which nothing was stored is used to check the
 * defaults.
 */
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.Math;
using Dorriria.Operations;
using Xunit;

namespace NETHook3_0.Tests
{
    public class TransformOperationTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this reset runs before every test and no
        /// stored operation or queued input carries over.
        /// </summary>
        public TransformOperationTests()
        {
            HostPart.New();
            HostInput.Clear();
        }

        [Fact]
        public void ATranslateRotateAndMirrorAreReadBackByIdWithTheirOwnKindAndValues()
        {
            TranslateOperation translate = new TranslateOperation { PointFormat = TranslateOperation.TranslateMethod.Polar, FromPoint = new Point3D(1, 2, 3), KeepOperation = true };
            // Only single array slots are set, so reading them back at indexes 1 and 2 shows that
            // each slot is stored at its own position.
            translate.StepCount[1] = 3;
            translate.PolarData[1] = 45;
            translate.MiscellaneousDoubles[2] = 0.5;
            RotateOperation rotate = new RotateOperation { PointFormat = RotateOperation.RotateMethod.Point, StepCount = 4, RotationalAngle = 90, RotationalViewNumber = 2 };
            MirrorOperation mirror = new MirrorOperation { PointFormat = MirrorOperation.MirrorMethod.MirrorLine, ReversePath = true };
            mirror.MirrorEndPoints[1] = new Point3D(0, 10, 0);
            Assert.True(translate.Commit() && rotate.Commit() && mirror.Commit());

            TranslateOperation t = new TranslateOperation(translate.GetOperationID());
            // Assert.Equal on object arrays compares boxed values with Equals, so each expected
            // entry must have the stored type: (short)3 rather than 3, and 2.0 rather than 2, or
            // equal values would still fail.
            Assert.Equal(new object[] { OperationType.Transform, TransformOperation.TransformationType.Translate, TranslateOperation.TranslateMethod.Polar, 2.0, true, (short)3, 45.0, 0.5 },
                new object[] { t.Type, t.TransformType, t.PointFormat, t.FromPoint.y, t.KeepOperation, t.StepCount[1], t.PolarData[1], t.MiscellaneousDoubles[2] });
            RotateOperation r = new RotateOperation(rotate.GetOperationID());
            Assert.Equal(new object[] { TransformOperation.TransformationType.Rotate, RotateOperation.RotateMethod.Point, (short)4, 90.0, (short)2 },
                new object[] { r.TransformType, r.PointFormat, r.StepCount, r.RotationalAngle, r.RotationalViewNumber });
            MirrorOperation m = new MirrorOperation(mirror.GetOperationID());
            Assert.Equal(new object[] { TransformOperation.TransformationType.Mirror, MirrorOperation.MirrorMethod.MirrorLine, true, 10.0 },
                new object[] { m.TransformType, m.PointFormat, m.ReversePath, m.MirrorEndPoints[1].y });
        }

        [Fact]
        public void ATransformReadByIdKeepsTheStoredKindAndAnUnknownIdHasNone()
        {
            RotateOperation rotate = new RotateOperation();
            // A new rotate has kind 0 before its first commit; Rotate is expected only after it
            // has been stored and read back.
            Assert.Equal((TransformOperation.TransformationType)0, rotate.TransformType);
            rotate.Commit();

            // Read through the base type, the operation still reports Rotate, and a flag committed
            // there is seen by a RotateOperation read of the same ID.
            TransformOperation stored = new TransformOperation(rotate.GetOperationID());
            Assert.Equal(TransformOperation.TransformationType.Rotate, stored.TransformType);
            stored.Inc = true;
            Assert.True(stored.Commit());
            RotateOperation back = new RotateOperation(rotate.GetOperationID());
            Assert.True(back.TransformType == TransformOperation.TransformationType.Rotate && back.Inc);

            // The fresh part holds one operation, so ID 99 matches nothing: Validate fails and the
            // kind stays 0.
            TransformOperation unknown = new TransformOperation(99);
            Assert.False(unknown.Validate());
            Assert.Equal((TransformOperation.TransformationType)0, unknown.TransformType);
        }

        [Fact]
        public void AManualEntryIsReadBackAndAnUnknownIdGivesTheDefaults()
        {
            ManualEntryOperation manual = new ManualEntryOperation { Text = "(CHECK FIXTURE)", Source = ManualEntryOperation.SourceType.File, Save = ManualEntryOperation.SaveMethod.Post, GCode = ManualEntryOperation.ManualEntryCode.NciComment };
            Assert.True(manual.Commit());

            ManualEntryOperation back = new ManualEntryOperation(manual.GetOperationID());
            Assert.Equal(new object[] { OperationType.ManualEntry, "(CHECK FIXTURE)", ManualEntryOperation.SourceType.File, ManualEntryOperation.SaveMethod.Post, ManualEntryOperation.ManualEntryCode.NciComment },
                new object[] { back.Type, back.Text, back.Source, back.Save, back.GCode });
            // An ID with no stored operation gives a failing Validate, empty text, Observation as
            // source and code 0.
            ManualEntryOperation unknown = new ManualEntryOperation(99);
            Assert.Equal(new object[] { false, "", ManualEntryOperation.SourceType.Observation, (ManualEntryOperation.ManualEntryCode)0 },
                new object[] { unknown.Validate(), unknown.Text, unknown.Source, unknown.GCode });
        }
    }
}
