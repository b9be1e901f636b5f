/*
 * Declares an empty marker attribute that may be placed only on classes.
 */
using System;

namespace XbTool
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BdatTypeAttribute : Attribute
    {
    }
}
