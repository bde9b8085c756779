namespace Elnelia.Annotations
{
    using System;

    /// <summary>
    /// Indicates that the marked method raises PropertyChanged event for changed properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        /// <summary>
        /// Used when the marked method takes the property name as its own parameter.
        /// </summary>
        public NotifyPropertyChangedInvocatorAttribute()
        {}

        // ReSharper disable UnusedMember.Local
        public NotifyPropertyChangedInvocatorAttribute(string parameterName)
        // ReSharper restore UnusedMember.Local
        {
            // Names the parameter that carries the changed property's name, for tools reading the
            // attribute.
            ParameterName = parameterName;
        }

        public string ParameterName { get; private set; }
    }
}
