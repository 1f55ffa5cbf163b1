/*
 * Stand-in for Windows COM class registration. Mono has no COM server registry; before it calls
 * CoCreateInstance for a [ComImport] class it asks ExtensibleClassFactory's private table for a
 * creation delegate. Registering a class here makes `new XClass()` a real RCW over the object that
 * the factory hands back, so every call marshals through COM to it.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Stubs
{
    public static class ComRegistration
    {
        static readonly Hashtable s_table = (Hashtable)typeof(ExtensibleClassFactory)
            .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        public static void Register(Type comClass, Func<object> factory)
        {
            lock (s_table)
                s_table[comClass] = new ObjectCreationDelegate(outer => Marshal.GetIUnknownForObject(factory()));
        }

        public static void Unregister(Type comClass)
        {
            lock (s_table)
                s_table.Remove(comClass);
        }
    }
}
