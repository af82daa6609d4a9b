/*
 * Subclasses the Resources class; its private constructor blocks outside instantiation.
 */
using VeldeVo.CloudComponent.Properties;
using System.Windows;

namespace VeldeVo.CloudComponent
{
    class ResourcesHelper:Resources
    {
        private ResourcesHelper() { }
    }
}
