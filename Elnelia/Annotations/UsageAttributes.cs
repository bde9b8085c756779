/*
 * Two flag enums whose members combine by bitwise OR. Each has a Default member; for the use
 * kinds, Default leaves out InstantiatedNoFixedConstructorSignature (8).
 */
namespace Elnelia.Annotations
{
    using System;

    [Flags]
    public enum ImplicitUseKindFlags
    {
        Default                              = Access | Assign | InstantiatedWithFixedConstructorSignature,  // Default: 1 | 2 | 4 = 7.
        Access                               = 1,
        Assign                               = 2,
        InstantiatedWithFixedConstructorSignature = 4,
        InstantiatedNoFixedConstructorSignature = 8
    }

    [Flags]
    public enum ImplicitUseTargetFlags
    {
        Default      = Itself,
        Itself       = 1,
        Members      = 2,
        /// <summary>
        /// 1 | 2 = 3, so a WithMembers value contains both the Itself bit and the Members bit.
        /// </summary>
        WithMembers  = Itself | Members
    }
}
