// Stand-in for the Revit API (RevitAPI.dll): Revit is the host program and cannot run here.
// Parameters hold the value a host gives them; units convert from Revit's internal units.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }

    public enum ParameterType
    {
        Invalid,
        YesNo
    }

    public enum UnitType
    {
        UT_Undefined = -2,
        UT_Length = 0,
        UT_Area,
        UT_Volume,
        UT_Angle
    }

    public enum DisplayUnitType
    {
        DUT_GENERAL,
        DUT_METERS,
        DUT_MILLIMETERS,
        DUT_SQUARE_METERS,
        DUT_CUBIC_METERS,
        DUT_DECIMAL_DEGREES
    }

    public enum BuiltInParameter
    {
        INVALID = -1,
        BASEPOINT_ANGLETON_PARAM,
        BASEPOINT_EASTWEST_PARAM,
        BASEPOINT_NORTHSOUTH_PARAM,
        BASEPOINT_ELEVATION_PARAM,
        SYMBOL_FAMILY_NAME_PARAM,
        DPART_ORIGINAL_CATEGORY,
        DPART_ORIGINAL_FAMILY,
        DPART_ORIGINAL_TYPE
    }

    public class Definition
    {
        public Definition(string name)
        {
            Name = name;
            UnitType = UnitType.UT_Undefined;
            BuiltInParameter = BuiltInParameter.INVALID;
        }

        public string Name { get; }
        public UnitType UnitType { get; set; }
        public ParameterType ParameterType { get; set; }
        public BuiltInParameter BuiltInParameter { get; set; }
    }

    /// <summary>Doubles are in Revit's internal units: feet, square and cubic feet, radians.</summary>
    public class Parameter
    {
        private readonly object m_value;

        private Parameter(Definition definition, StorageType storageType, object value)
        {
            Definition = definition;
            StorageType = storageType;
            m_value = value;
        }

        public Parameter(Definition definition, double value) : this(definition, StorageType.Double, value) { }
        public Parameter(Definition definition, int value) : this(definition, StorageType.Integer, value) { }
        public Parameter(Definition definition, string value) : this(definition, StorageType.String, value) { }
        public Parameter(Definition definition, ElementId value) : this(definition, StorageType.ElementId, value) { }

        public Definition Definition { get; }
        public StorageType StorageType { get; }

        public double AsDouble()
        {
            return StorageType == StorageType.Double ? (double)m_value : 0.0;
        }

        public int AsInteger()
        {
            return StorageType == StorageType.Integer ? (int)m_value : 0;
        }

        public string AsString()
        {
            return StorageType == StorageType.String ? (string)m_value : null;
        }

        public ElementId AsElementId()
        {
            return StorageType == StorageType.ElementId ? (ElementId)m_value : ElementId.InvalidElementId;
        }
    }

    public class ParameterSet : IEnumerable
    {
        private readonly List<Parameter> m_parameters = new List<Parameter>();

        /// <summary>
        /// This stub adds every item, repeats included, and always returns true, while Revit's
        /// Insert returns whether the item was inserted.
        /// </summary>
        public bool Insert(Parameter item)
        {
            m_parameters.Add(item);
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return m_parameters.GetEnumerator();
        }
    }

    public class FormatOptions
    {
        public FormatOptions(DisplayUnitType displayUnits)
        {
            DisplayUnits = displayUnits;
        }

        public DisplayUnitType DisplayUnits { get; }
    }

    /// <summary>A unit type without format options set shows its values as they are stored; one that is not valid has none.</summary>
    public class Units
    {
        private readonly Dictionary<UnitType, FormatOptions> m_formatOptions = new Dictionary<UnitType, FormatOptions>();

        public FormatOptions GetFormatOptions(UnitType unitType)
        {
            if (!UnitUtils.IsValidUnitType(unitType))
            {
                throw new ArgumentException("unitType is an invalid unit type.", "unitType");
            }
            FormatOptions options;
            return m_formatOptions.TryGetValue(unitType, out options) ? options : new FormatOptions(DisplayUnitType.DUT_GENERAL);
        }

        public void SetFormatOptions(UnitType unitType, FormatOptions options)
        {
            m_formatOptions[unitType] = options;
        }
    }

    public static class UnitUtils
    {
        public static bool IsValidUnitType(UnitType unitType)
        {
            return unitType != UnitType.UT_Undefined;
        }

        public static double ConvertFromInternalUnits(double value, DisplayUnitType displayUnit)
        {
            switch (displayUnit)
            {
                case DisplayUnitType.DUT_METERS:
                    return value * 0.3048;
                case DisplayUnitType.DUT_MILLIMETERS:
                    return value * 304.8;
                case DisplayUnitType.DUT_SQUARE_METERS:
                    return value * 0.3048 * 0.3048;
                case DisplayUnitType.DUT_CUBIC_METERS:
                    return value * 0.3048 * 0.3048 * 0.3048;
                case DisplayUnitType.DUT_DECIMAL_DEGREES:
                    return value * 180.0 / Math.PI;
                default:
                    return value;
            }
        }
    }
}
