/*
 * Defines an empty abstract root for business objects and an empty reference type.
 */
using Models.CSharp;
using System;

namespace POPs.Business.API
{
    [Serializable]
    public abstract class Entity
    {
        protected Entity() { }
    }

    public class EntityReference { }
}
