using System;
using System.Reflection;
using BookCorrection;

namespace BookCorrection.Tests
{
    /// <summary>Reaches Form1's private members as its own event wiring does.</summary>
    internal static class Helpers
    {
        internal static T Field<T>(this object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        internal static void SetField(this object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        internal static object Call(this object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>A Form1 started as Main starts it, with its Load run.</summary>
        internal static Form1 Started()
        {
            Form1 form = new Form1();
            form.Call("Form1_Load", form, EventArgs.Empty);
            return form;
        }
    }
}
