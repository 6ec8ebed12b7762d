using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using NorreBex.Storage.Common.Entity;
using Xunit;

namespace NorreBex.Tests
{
    public class EntityCloneTests
    {
        /// <summary>
        /// Gives each property a value derived from its index. The seed is i + 1, so the third
        /// property gets "值3", 3, 3.5m, or 4 January 2000. A generic interface becomes an empty
        /// List of its type arguments. Any other type is built with its parameterless constructor.
        /// </summary>
        static object Sample(Type type, int seed)
        {
            if (type == typeof(string)) return "值" + seed;
            if (type == typeof(int)) return seed;
            if (type == typeof(decimal)) return seed + 0.5m;
            if (type == typeof(bool)) return true;
            if (type == typeof(DateTime)) return new DateTime(2000, 1, 1).AddDays(seed);
            if (type.IsInterface) return Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(type.GetGenericArguments()));
            return Activator.CreateInstance(type);
        }

        [Fact]
        public void CloneCopiesEveryValueIntoANewEntity()
        {
            var types = typeof(UserEntity).Assembly.GetTypes().Where(t => typeof(ICloneable).IsAssignableFrom(t)).ToList();
            // The count matches the 22 entity classes that declare Clone.
            Assert.Equal(22, types.Count);
            foreach (var type in types)
            {
                var original = Activator.CreateInstance(type);
                // Only writable properties are filled, but the comparison below also covers
                // read-only ones.
                var properties = type.GetProperties().Where(p => p.CanWrite).ToList();
                for (int i = 0; i < properties.Count; i++)
                    properties[i].SetValue(original, Sample(properties[i].PropertyType, i + 1));

                var copy = ((ICloneable)original).Clone();

                Assert.IsType(type, copy);
                Assert.NotSame(original, copy);
                foreach (var p in type.GetProperties())
                    Assert.Equal(p.GetValue(original), p.GetValue(copy));

                // This needs each entity to have at least one writable string property. First
                // throws otherwise.
                var text = properties.First(p => p.PropertyType == typeof(string));
                text.SetValue(copy, "改");
                // The index + 1 repeats the seed Sample used. Changing the copy's string must
                // leave the original's own value in place.
                Assert.Equal("值" + (properties.IndexOf(text) + 1), text.GetValue(original));
            }
        }
    }
}
