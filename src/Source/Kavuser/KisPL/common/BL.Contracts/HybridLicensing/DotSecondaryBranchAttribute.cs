/*
 * Marker for properties that ReflectDotInfo turns into dotted secondary edges.
 */
namespace NorveVia.Kis.BL.Contracts
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DotSecondaryBranchAttribute : Attribute
    {
    }
}
