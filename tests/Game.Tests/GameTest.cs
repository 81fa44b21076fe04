using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PlayerHost;
using UnityEngine;
using Xunit;

// The stand-in engine is one static scene: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>Each test plays a fresh session in its own save folder, quietly.</summary>
    public abstract class GameTest : IDisposable
    {
        protected readonly string SaveDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        protected Stage Stage;

        protected GameTest()
        {
            Host.Echo = false;
            Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", SaveDir);
        }

        /// <summary>The player's session: the scene around `script`, then the steps.</summary>
        protected Stage Play(string script, params string[] steps)
        {
            if (Stage != null) Assert.Empty(Host.Exceptions);        // the last session's later steps threw nothing
            Stage = Stage.Play(script, steps);
            Assert.Empty(Host.Exceptions);
            return Stage;
        }

        /// <summary>Steps given as strings or arrays of them, in order.</summary>
        protected static string[] Steps(params object[] parts) =>
            parts.SelectMany(p => p as IEnumerable<string> ?? new[] { (string)p }).ToArray();

        /// <summary>More steps in the same session.</summary>
        protected void Then(params object[] parts)
        {
            foreach (var s in Steps(parts)) Stage.Step(s);
            Assert.Empty(Host.Exceptions);
        }

        protected T Get<T>() where T : Component => Stage.Get<T>();
        protected static bool Saw(string effect) => Host.Effects.Contains(effect);
        protected static int Count(string effect) => Host.Effects.Count(e => e == effect);

        public void Dispose()
        {
            if (Directory.Exists(SaveDir)) Directory.Delete(SaveDir, true);
            var thrown = Host.Exceptions.ToList();                  // nor did the steps after Play
            Host.Exceptions.Clear();
            Assert.Empty(thrown);
        }
    }
}
