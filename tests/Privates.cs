using System;
using System.Reflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// A screen's controls and handlers as the tests reach them (they are private): a field by name, searched up the
    /// base classes, and a method by name, called as the form would call it.
    /// </summary>
    internal static class Privates
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Invoke(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Members).Invoke(owner, args);
        }

        /// <summary>Runs an event handler as a click runs it.</summary>
        public static void Click(object owner, string handler)
        {
            Invoke(owner, handler, null, EventArgs.Empty);
        }
    }
}
