using System.Reflection;

namespace QuateTia.Tests
{
    /// <summary>
    /// The tests' reach into a form's or control's private members: its designer fields and its
    /// handlers, as the user's click or key reaches them.
    /// </summary>
    internal static class NonPublic
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
