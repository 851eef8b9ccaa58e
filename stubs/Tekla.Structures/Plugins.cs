// Stand-in for the Tekla Structures host (Tekla.Structures.Plugins): the base and the attributes
// through which the host loads a plug-in.
using System;
using System.Collections.Generic;

namespace Tekla.Structures.Plugins
{
    public abstract class PluginBase
    {
        public enum InputObjectDependency
        {
            GEOMETRY_DEPENDENT
        }

        public class InputDefinition
        {
            private readonly object _input;

            public InputDefinition(object input)
            {
                _input = input;
            }

            public object GetInput()
            {
                return _input;
            }
        }

        public abstract List<InputDefinition> DefineInput();

        public abstract bool Run(List<InputDefinition> input);

        /// <summary>
        /// The host gives a dialog field left unset int.MinValue (int and double) or "" (string).
        /// </summary>
        public bool IsDefaultValue(int value)
        {
            return value == int.MinValue;
        }

        public bool IsDefaultValue(double value)
        {
            return value == int.MinValue;
        }

        public bool IsDefaultValue(string value)
        {
            return value == string.Empty;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        /// <summary>
        /// The name is not kept here, whereas Tekla's PluginAttribute exposes it as Name.
        /// </summary>
        public PluginAttribute(string name)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginUserInterfaceAttribute : Attribute
    {
        public PluginUserInterfaceAttribute(string description)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class InputObjectDependencyAttribute : Attribute
    {
        public InputObjectDependencyAttribute(PluginBase.InputObjectDependency type)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class StructuresFieldAttribute : Attribute
    {
        public StructuresFieldAttribute(string attributeName)
        {
            AttributeName = attributeName;
        }

        public string AttributeName { get; }
    }
}
