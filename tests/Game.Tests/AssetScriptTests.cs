/*
 * Plays the asset and sample scripts through the test host and checks what they leave behind. Each
 * test hands Play a script name and then step strings: field assignments such as "X.field=value",
 * "X+Component" to add a component, "frames=N" to run frames, "key=K:down" for input, and bare
 * method names to call. Stage.Step runs one more such string later in the test. The asserts then
 * read the script's components and transform through Get, or the effect lines the stubs write to
 * Host.Effects, which Saw and Count look up.
 */
using System;
using System.Linq;
using BrateLor.VFX;
using FlyingWormConsole3;
using FSP_Samples;
using TFHC_Shader_Samples;
using UnityEngine;
using UnityEngine.PostProcessing;
using Xunit;

namespace Game.Tests
{
    /// <summary>The asset and sample scripts (issue 10), each played as the player runs it.</summary>
    public class AssetScriptTests : GameTest
    {
        /// <summary>
        /// Compares each axis to two decimal places, using xUnit's precision argument, so float
        /// drift from quaternion maths does not fail a test.
        /// </summary>
        static void Near(float x, float y, float z, Vector3 v)
        {
            Assert.Equal(x, v.x, 2); Assert.Equal(y, v.y, 2); Assert.Equal(z, v.z, 2);
        }

        [Fact]
        public void MaterialFactoryCachesOneNamedMaterialPerShaderAndDisposeDestroysThem()
        {
            // Shader names map to material names by their last path part, so "Legacy
            // Shaders/Diffuse" becomes "PostFX - Diffuse".
            Play("MaterialFactory", "MaterialFactory.Get(Hidden/BlitCopy)", "MaterialFactory.Get(Standard)", "MaterialFactory.Get(Legacy Shaders/Diffuse)");
            var factory = (MaterialFactory)Stage.Target("MaterialFactory");
            var blit = factory.Get("Hidden/BlitCopy");
            // Asking twice for the same shader must give back the one cached material, not a
            // second copy.
            Assert.Same(blit, factory.Get("Hidden/BlitCopy"));
            Assert.Equal(new[] { "PostFX - BlitCopy", "PostFX - Standard", "PostFX - Diffuse" },
                new[] { blit.name, factory.Get("Standard").name, factory.Get("Legacy Shaders/Diffuse").name });
            Assert.Equal(HideFlags.DontSave, blit.hideFlags);
            Stage.Step("MaterialFactory.Dispose");
            Assert.True(Saw("Destroy PostFX - BlitCopy") && Saw("Destroy PostFX - Standard") && Saw("Destroy PostFX - Diffuse"));
            // Object's bool conversion is false once destroyed. The next Get must build a new
            // material, since Dispose left nothing cached.
            Assert.False(blit);
            Assert.NotSame(blit, factory.Get("Hidden/BlitCopy"));
        }

        [Fact]
        public void MaterialFactoryUnknownShaderThrowsAndCachesNothing()
        {
            Play("MaterialFactory");
            Stage.Step("MaterialFactory.Get(Hidden/Post FX/Bloom)");
            Assert.IsType<ArgumentException>(Host.Exceptions.Single());
            Host.Exceptions.Clear();                                 // seen
            Assert.True(Saw("Exception ArgumentException: Shader not found (Hidden/Post FX/Bloom) at MaterialFactory.Get"));
            // Dispose after the failed Get must destroy nothing, which shows the unknown shader
            // left no entry in the cache.
            Stage.Step("MaterialFactory.Dispose");
            Assert.DoesNotContain(Host.Effects, e => e.StartsWith("Destroy"));
        }

        [Fact]
        public void RendererSortingOrderAppliesTheOrderOnceAtStart()
        {
            // The second order is set after Start has run, so it must not reach the renderer and 5
            // stays.
            Play("RendererSortingOrder", "RendererSortingOrder.sortingOrder=5", "frames=1", "RendererSortingOrder.sortingOrder=9", "frames=1");
            Assert.Equal(5, Get<RendererSortingOrder>().GetComponent<Renderer>().sortingOrder);
        }

        [Fact]
        public void SpritesheetFrameShowsTheFramesCellOfANonSquareSheet()
        {
            // Equal ends of frameRange pin the frame to 13.
            Play("SpritesheetFrame", "SpritesheetFrame.columns=8", "SpritesheetFrame.rows=4",
                "SpritesheetFrame.frameRange.min=13", "SpritesheetFrame.frameRange.max=13", "frames=1");
            var material = Get<SpritesheetFrame>().GetComponent<Renderer>().sharedMaterial;
            // The scale is one cell of the sheet: 1/8 = 0.125 wide and 1/4 = 0.25 high. Column 5
            // then gives an x offset of 5 × 0.125 = 0.625.
            Near(0.125f, 0.25f, 0, material.GetTextureScale("_MainTex"));
            // frame 13 of 8 columns: column 5, row 1
            Near(0.625f, 0.75f, 0, material.GetTextureOffset("_MainTex"));
        }

        [Fact]
        public void ReverseNormalsFlipsNormalsAndWindingAndGivesTheMeshToTheCollider()
        {
            // Four normals and two triangles, (0,1,2) and (2,1,3).
            Play("ReverseNormals", "ReverseNormals+MeshCollider", "ReverseNormals.MeshFilter.mesh.normals=0,0,1;0,0,1;0,1,0;1,0,0",
                "ReverseNormals.MeshFilter.mesh.triangles=0;1;2;2;1;3", "frames=1");
            var mesh = Get<ReverseNormals>().GetComponent<MeshFilter>().mesh;
            // Each triangle's first two indices swap, so (0,1,2) becomes (1,0,2) and (2,1,3)
            // becomes (1,2,3). Each normal is negated.
            Assert.Equal(new[] { 1, 0, 2, 1, 2, 3 }, mesh.triangles);
            Near(0, 0, -1, mesh.normals[0]); Near(0, -1, 0, mesh.normals[2]); Near(-1, 0, 0, mesh.normals[3]);
            // The collider must hold the very same mesh object, not a copy.
            Assert.Same(mesh, Get<ReverseNormals>().GetComponent<MeshCollider>().sharedMesh);
        }

        [Fact]
        public void RotateGameObjectTurnsByItsSpeedsEachFixedStep()
        {
            // 50 fixed steps of 0.02 s: one second
            Play("RotateGameObject", "RotateGameObject.rot_speed_y=90", "frames=50");
            // 90 degrees per second for one second gives 90 about y.
            Near(0, 90, 0, Get<RotateGameObject>().transform.eulerAngles);
        }

        [Fact]
        public void RotateGameObjectLocalModeUsesOnlyTheXSpeedInRadiansAboutUp()
        {
            // 1.5707964 is π/2 radians per second, so one second turns 90 degrees about up. The y
            // and z speeds of 45 must add nothing.
            Play("RotateGameObject", "RotateGameObject.local=true", "RotateGameObject.rot_speed_x=1.5707964",
                "RotateGameObject.rot_speed_y=45", "RotateGameObject.rot_speed_z=45", "frames=50");
            Near(0, 90, 0, Get<RotateGameObject>().transform.eulerAngles);
        }

        [Fact]
        public void SimpleMoveExampleWandersWithinItsBoundingVolume()
        {
            // Setting BoundingVolume.y to 0 keeps the object at height 0. The asserted ranges are
            // the start point 10,0,0, give or take 3 on x and z.
            Play("SimpleMoveExample", "SimpleMoveExample.transform.position=10,0,0", "SimpleMoveExample.BoundingVolume.y=0");
            var t = Get<SimpleMoveExample>().transform;
            float travelled = 0;
            for (int i = 0; i < 300; i++)
            {
                var before = t.position;
                Stage.Step("frames=1");
                travelled += Vector3.Distance(before, t.position);
                Assert.InRange(t.position.x, 7f, 13f); Assert.Equal(0, t.position.y, 3); Assert.InRange(t.position.z, -3f, 3f);
            }
            // More than one unit of travel over 300 frames shows the object actually moved, rather
            // than just staying in bounds.
            Assert.True(travelled > 1);
        }

        [Fact]
        public void FloatAnimationOrbitsAt100DegreesPerSecondAndBobs()
        {
            Play("FloatAnimation", "FloatAnimation._xFloatDist=3", "FloatAnimation.transform.position=0,5,0", "frames=1");
            var t = Get<FloatAnimation>().transform;
            var a = t.position;
            Stage.Step("frames=60");
            var b = t.position;
            // Both samples must lie on a circle of radius 3 around the origin in the x–z plane.
            Assert.Equal(3, new Vector2(a.x, a.z).magnitude, 3);
            Assert.Equal(3, new Vector2(b.x, b.z).magnitude, 3);
            Assert.InRange(a.y, 4f, 6f); Assert.InRange(b.y, 4f, 6f);
            // Angles use atan2(-z, x). Adding 720 before taking % 360 brings a negative difference
            // into range, so -260 gives 460 % 360 = 100. Sixty frames of 1/60 s make one second.
            double turned = (Math.Atan2(-b.z, b.x) - Math.Atan2(-a.z, a.x)) * 180 / Math.PI;
            Assert.Equal(100, (turned + 720) % 360, 1);
        }

        [Fact]
        public void CubeMoveResetRestoresThePoseAndPushesAgain()
        {
            Play("CubeMove", "CubeMove+Rigidbody", "CubeMove.transform.position=1,2,3", "frames=1",
                "CubeMove.transform.position=5,0,0", "CubeMove.transform.eulerAngles=0,45,0", "CubeMove.Reset");
            var cube = Get<CubeMove>();
            Near(1, 2, 3, cube.transform.position);
            Near(0, 0, 0, cube.transform.eulerAngles);
            // Start pushes once and Reset pushes again, and each push is logged as an AddForce
            // effect. Each push adds 300 × 0.02 / 1 = 6 m/s, giving 12 in all.
            Assert.Equal(2, Count("AddForce CubeMove (300.00, 0.00, 0.00)"));
            // two pushes of 300 N for one 0.02 s step on 1 kg
            Near(12, 0, 0, cube.GetComponent<Rigidbody>().velocity);
        }

        [Fact]
        public void ExampleWheelControllerArrowKeysSpinTheWheelAndSetMotionAmount()
        {
            // With acceleration 100 and 0.02 s steps, each held frame changes the x spin by 2.
            // Three up frames reach -6, shown as amount 0.06; two down frames bring it back to -2,
            // shown as 0.02.
            Play("ExampleWheelController", "ExampleWheelController+Rigidbody", "ExampleWheelController.acceleration=100",
                "key=UpArrow:down", "frames=3", "key=UpArrow:up", "key=DownArrow:down", "frames=2");
            Assert.True(Saw("Material motionVectorRenderer _MotionAmount 0.06"));
            Assert.Equal("Material motionVectorRenderer _MotionAmount 0.02", Host.Effects.Last());
            Near(-2, 0, 0, Get<ExampleWheelController>().GetComponent<Rigidbody>().angularVelocity);
        }

        [Fact]
        public void ExampleWheelControllerIgnoresOtherKeysAndClampsTheMotionAmount()
        {
            Play("ExampleWheelController", "ExampleWheelController+Rigidbody", "ExampleWheelController.acceleration=1000",
                "key=LeftArrow:down", "frames=2");
            // LeftArrow is not handled, so each of the two frames writes an amount of 0.
            Assert.Equal(2, Count("Material motionVectorRenderer _MotionAmount 0"));
            Stage.Step("key=DownArrow:down"); Stage.Step("frames=10");
            // the spin stops at maxAngularVelocity 100; the amount at -0.25
            Near(100, 0, 0, Get<ExampleWheelController>().GetComponent<Rigidbody>().angularVelocity);
            Assert.Equal("Material motionVectorRenderer _MotionAmount -0.25", Host.Effects.Last());
        }

        [Fact]
        public void SimpleGPUInstancingExampleMakesAThousandColouredInstances()
        {
            // The prefab is given as "@MeshRenderer". Each of the 1000 copies is found by the
            // "(Clone)" suffix on its name.
            Play("SimpleGPUInstancingExample", "SimpleGPUInstancingExample.Prefab=@MeshRenderer");
            Assert.True(Get<SimpleGPUInstancingExample>().InstancedMaterial.enableInstancing);
            var copies = Host.GameObjects().Where(g => g.name == "MeshRenderer(Clone)").ToArray();
            Assert.Equal(1000, copies.Length);
            var colors = copies.Select(g =>
            {
                var p = g.transform.position;
                // Copies sit within -5..4 on x and z and 0..9 on y, and y must be a whole number.
                Assert.InRange(p.x, -5, 4); Assert.InRange(p.y, 0, 9); Assert.InRange(p.z, -5, 4);
                Assert.Equal(Math.Round(p.y), p.y);
                var block = new MaterialPropertyBlock();
                g.GetComponent<MeshRenderer>().GetPropertyBlock(block);
                return block.GetColor("_Color");
            }).ToArray();
            Assert.All(colors, c => { Assert.InRange(c.r, 0, 1); Assert.InRange(c.b, 0, 1); Assert.Equal(1, c.a); });
            // Colours are random per copy. Requiring over 900 distinct texts out of 1000 leaves
            // room for a few that print alike.
            Assert.True(colors.Select(c => c.ToString()).Distinct().Count() > 900);
        }

        [Fact]
        public void HighlightAnimatedHighlightsWhileTheMouseIsOver()
        {
            Play("highlightAnimated", "highlightAnimated+MeshRenderer", "frames=1", "highlightAnimated.OnMouseEnter");
            var material = Get<highlightAnimated>().GetComponent<Renderer>().material;
            // _Highlighted is 1 only between OnMouseEnter and OnMouseExit.
            Assert.Equal(1, material.GetFloat("_Highlighted"));
            Stage.Step("highlightAnimated.OnMouseExit");
            Assert.Equal(0, material.GetFloat("_Highlighted"));
        }

        [Fact]
        public void CollisionDestroysOnlyAnObjectNamedColider()
        {
            // Only the exact, case-sensitive name "colider" is destroyed; "Colider" and "kilts"
            // must destroy nothing.
            Play("collision", "frames=1", "collision.OnCollisionEnter(kilts)", "collision.OnCollisionEnter(Colider)", "collision.OnCollisionEnter(colider)");
            Assert.Equal(new[] { "Destroy colider" }, Host.Effects.Where(e => e.StartsWith("Destroy")));
            Assert.True(Get<collision>().kilts.gameObject);
            // Find skips the destroyed object because activeInHierarchy turns false once an object
            // is destroyed.
            Assert.Null(GameObject.Find("colider"));
        }

        [Fact]
        public void CollisionsoundsPlaysItsParticlesWhilePressed()
        {
            Play("collisionsounds", "collisionsounds.OnMouseDown", "frames=2");
            var sounds = Get<collisionsounds>();
            // Holding the press for two frames keeps the particles playing with cont at 1.
            // Releasing stops them and resets cont to 0.
            Assert.True(sounds.emit.isPlaying);
            Assert.Equal(1, sounds.cont);
            Stage.Step("collisionsounds.OnMouseUp");
            Assert.False(sounds.emit.isPlaying);
            Assert.Equal(0, sounds.cont);
        }

        [Fact]
        public void ConsoleProRemoteServerAwakeLogsItsNotice()
        {
            Play("ConsoleProRemoteServer");
            // Assert.Equal on the whole list means Awake logs this one line and nothing else is
            // recorded.
            Assert.Equal(new[] { "Log Console Pro Remote Server is disabled in release mode, please use a Development build or define DEBUG to use it" }, Host.Effects);
        }
    }
}
