/*
 * Abstract base for method attributes that carry an array of DataResource values; subclasses pass
 * the values in, and several may be stacked on one method.
 */
using System;

namespace CampaignEditor
{
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public abstract class DataResourceAttribute : Attribute
    {
        public DataResourceAttribute(params DataResource[] resrouces)
        {
            Resrouces = resrouces;
        }

        public DataResource[] Resrouces { get; }
    }
}
