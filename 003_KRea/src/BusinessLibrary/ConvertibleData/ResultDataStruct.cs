namespace KReaBusinessLibrary.ConvertibleData
{
    /// <summary>
    /// A light result value of the 3D results (a 3D calculation gives many thousands of them): its
    /// name, its value in the base units, its kind and whether it is per unit length; shown through
    /// a <see cref="Data"/> of the same kind.
    /// </summary>
    public struct ResultDataStruct
    {
        public ResultDataStruct(string name, double value, EnumDataType dataTypeName, bool isPerLinearUnitData = false)
        {
            Name = name;
            Value = value;
            DataTypeName = dataTypeName;
            IsPerLinearUnitData = isPerLinearUnitData;
        }

        public string Name { get; set; }
        public double Value { get; set; }
        public EnumDataType DataTypeName { get; set; }
        public bool IsPerLinearUnitData { get; set; }

        public Data ToData()
        {
            return new Data(Name ?? string.Empty, Value, DataTypeName, IsPerLinearUnitData);
        }

        public double ValueForChartControl
        {
            get { return ToData().ValueForChartControl; }
        }

        public string DisplayValue
        {
            get { return ToData().DisplayValue; }
        }

        public string GetDisplayValueWithUnit()
        {
            return ToData().DisplayValueAndUnit;
        }

        public override string ToString()
        {
            return DisplayValue;
        }
    }
}
