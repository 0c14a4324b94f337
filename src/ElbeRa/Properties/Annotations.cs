using System;

namespace ElbeRa.Annotations
{
    /// <summary>
    /// Marks the method that raises PropertyChanged for the property named by its argument (read
    /// by code analysis only).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
