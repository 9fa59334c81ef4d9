using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using G_MEN;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Garbage.Tests
{
    /// <summary>
    /// Runs the real game one frame at a time, holds keys through MonoGame's keyboard state and
    /// reads or sets the game's private fields by name. One update a frame: no fixed-step catch-up.
    /// </summary>
    sealed class GameDriver : IDisposable
    {
        static readonly MethodInfo setKeys = typeof(Keyboard).GetMethod("SetKeys", BindingFlags.NonPublic | BindingFlags.Static);

        public readonly G_MEN.Garbage Game = new G_MEN.Garbage();
        public bool Exited;

        public GameDriver()
        {
            Game.IsFixedTimeStep = false;
            Game.Exiting += (sender, args) => Exited = true;
            Hold();
            Game.RunOneFrame();
        }

        public void Hold(params Keys[] keys)
        {
            setKeys.Invoke(null, new object[] { new List<Keys>(keys) });
        }

        public void Frames(int count)
        {
            for (int i = 0; i < count; i++)
                Game.RunOneFrame();
        }

        /// <summary>Holds the keys for one frame, then lets them go.</summary>
        public void Press(params Keys[] keys)
        {
            Hold(keys);
            Game.RunOneFrame();
            Hold();
        }

        /// <summary>
        /// Spawns one object with the game's own Add method and moves it to the given place.
        /// </summary>
        public T Spawn<T>(string addMethod, string list, Vector2 position)
        {
            typeof(G_MEN.Garbage).GetMethod(addMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Game, null);
            List<T> items = Get<List<T>>(list);
            T item = items[items.Count - 1];
            typeof(T).GetField("Position").SetValue(item, position);
            return item;
        }

        public T Get<T>(string name)
        {
            return (T)Field(name).GetValue(Game);
        }

        public void Set(string name, object value)
        {
            Field(name).SetValue(Game, value);
        }

        public G_MEN.Garbage.GameStates State
        {
            get { return Get<G_MEN.Garbage.GameStates>("gameState"); }
            set { Set("gameState", value); }
        }

        static FieldInfo Field(string name)
        {
            return typeof(G_MEN.Garbage).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)
                ?? throw new ArgumentException("no field " + name);
        }

        public void Dispose()
        {
            Hold();
            Game.Dispose();
        }
    }
}
