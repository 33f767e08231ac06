/*
 * Checks three things about BaseComposer. Each protected raise method must fire exactly its
 * matching IComposer event with the given payload. Raising with no subscribers must not throw.
 * Every Dispose call must reach the protected DisposeNative. A Moq subclass with CallBase runs
 * BaseComposer's own code, and the non-public raisers are found by name through reflection.
 * Subscribe attaches a recorder to all fifteen events the rows name, so a raiser that fires the
 * wrong event, or an extra one, fails the single-entry check.
 */
using System.Collections.Generic;
using System.Reflection;
using Common.ImageProcessing.Base;
using Common.ImageProcessing.Base.Edits;
using Common.ImageProcessing.Primitives;
using Moq;
using Moq.Protected;
using Xunit;

namespace Common.ImageProcessing.Tests
{
    public class BaseComposerTests
    {
        /// <summary>
        /// One shared instance, so the payload a handler records is the very object the row
        /// expects.
        /// </summary>
        private static readonly ICommonImageInfo Image = new Mock<ICommonImageInfo>().Object;

        /// <summary>
        /// Each protected raiser, the IComposer event it must reach, and its payload (null where
        /// the event carries none).
        /// </summary>
        public static TheoryData<string, string, object> Raisers => new TheoryData<string, string, object>
        {
            { "RaiseLowImageDataChanged", nameof(IComposer.LowImageDataChanged), Image },
            { "RaiseImageDataChanged", nameof(IComposer.ImageDataChanged), Image },
            { "RaiseStateChanged", nameof(IComposer.StateChanged), new CreatedImageState("state", new List<string>(), Image) },
            { "RaisePresetCreated", nameof(IComposer.PresetCreated), new PresetInfo("warm", "uuid", "presets") },
            { "RaiseEventFinish", nameof(IComposer.EventFinish), null },
            { "RaiseExportRequested", nameof(IComposer.ExportRequested), Image },
            { "RaiseColorPickerRequested", nameof(IComposer.ColorPickerImageDataChanged), Image },
            { "RaiseEraseWiresRequested", nameof(IComposer.EraseWiresRequested), null },
            { "RaiseEraseDustRequested", nameof(IComposer.EraseDustRequested), null },
            { "RaiseEraseMaskedRequested", nameof(IComposer.EraseMaskedRequested), null },
            { "RaiseLayerDetectionChanged", nameof(IComposer.LayerDetectionChanged), new LayerDetectionResults(true, false, false, false, null) },
            { "RaiseImageDetectionChanged", nameof(IComposer.ImageClassificationChanged), new ImageClassificationResults(new Dictionary<string, float>()) },
            { "RaiseAutoHorizonAngleChanged", nameof(IComposer.AutoHorizonAngleChanged), 1.5f },
            { "RaiseAutoCropRectChanged", nameof(IComposer.AutoCropRectChanged), new IntRect(1, 2, 300, 200) },
            { "RaiseCropEntered", nameof(IComposer.CropEnterRequested), Image }
        };

        /// <summary>
        /// CallBase = true makes members that have a base implementation run BaseComposer's code
        /// instead of Moq's defaults.
        /// </summary>
        private static BaseComposer NewComposer() => new Mock<BaseComposer> { CallBase = true }.Object;

        /// <summary>
        /// A null payload passes a null argument array, which suits only the parameterless raisers;
        /// an unknown name makes GetMethod return null, so Invoke fails the test.
        /// </summary>
        private static void Raise(BaseComposer composer, string raiser, object payload) =>
            typeof(BaseComposer).GetMethod(raiser, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(composer, payload == null ? null : new[] { payload });

        /// <summary>
        /// Records each firing as (event name, payload) in order; parameterless events record null,
        /// matching those rows' null payload.
        /// </summary>
        private static List<(string Event, object Payload)> Subscribe(IComposer composer)
        {
            var got = new List<(string, object)>();
            composer.ImageDataChanged += p => got.Add((nameof(IComposer.ImageDataChanged), p));
            composer.LowImageDataChanged += p => got.Add((nameof(IComposer.LowImageDataChanged), p));
            composer.StateChanged += p => got.Add((nameof(IComposer.StateChanged), p));
            composer.PresetCreated += p => got.Add((nameof(IComposer.PresetCreated), p));
            composer.EventFinish += () => got.Add((nameof(IComposer.EventFinish), null));
            composer.ExportRequested += p => got.Add((nameof(IComposer.ExportRequested), p));
            composer.ColorPickerImageDataChanged += p => got.Add((nameof(IComposer.ColorPickerImageDataChanged), p));
            composer.LayerDetectionChanged += p => got.Add((nameof(IComposer.LayerDetectionChanged), p));
            composer.ImageClassificationChanged += p => got.Add((nameof(IComposer.ImageClassificationChanged), p));
            composer.EraseWiresRequested += () => got.Add((nameof(IComposer.EraseWiresRequested), null));
            composer.EraseDustRequested += () => got.Add((nameof(IComposer.EraseDustRequested), null));
            composer.EraseMaskedRequested += () => got.Add((nameof(IComposer.EraseMaskedRequested), null));
            composer.CropEnterRequested += p => got.Add((nameof(IComposer.CropEnterRequested), p));
            composer.AutoHorizonAngleChanged += p => got.Add((nameof(IComposer.AutoHorizonAngleChanged), p));
            composer.AutoCropRectChanged += p => got.Add((nameof(IComposer.AutoCropRectChanged), p));
            return got;
        }

        [Theory]
        [MemberData(nameof(Raisers))]
        public void Raise_ReachesItsOwnEventWithThePayload(string raiser, string eventName, object payload)
        {
            var composer = NewComposer();
            var got = Subscribe(composer);

            Raise(composer, raiser, payload);

            // Assert.Single fails on zero or several firings; the tuple comparison uses default
            // equality, so the boxed 1.5f and the IntRect match by value.
            Assert.Equal((eventName, payload), Assert.Single(got));
        }

        /// <summary>
        /// Has no assertion: it passes as long as no raiser throws while no handler is attached.
        /// </summary>
        [Fact]
        public void Raise_WithNoSubscriber_DoesNothing()
        {
            var composer = NewComposer();
            // Each row is an object array: index 0 is the raiser name and index 2 the payload; the
            // event name is not needed here.
            foreach (var row in Raisers)
                Raise(composer, (string)row[0], row[2]);
        }

        [Fact]
        public void EveryDispose_ReachesDisposeNative()
        {
            var mock = new Mock<BaseComposer> { CallBase = true };

            // Disposing twice must reach DisposeNative both times, so Dispose keeps no guard
            // against a repeat call.
            mock.Object.Dispose();
            mock.Object.Dispose();

            // Protected().Verify looks the protected member up by name, since it cannot be named
            // in a lambda.
            mock.Protected().Verify("DisposeNative", Times.Exactly(2));
        }
    }
}
