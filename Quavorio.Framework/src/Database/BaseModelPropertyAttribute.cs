/*
 * Defines an empty attribute type that carries no data and adds no behavior of its own.
 */
using System;

namespace Quavorio.Framework.Database
{
    public class BaseModelPropertyAttribute : Attribute
    {
    }
}
