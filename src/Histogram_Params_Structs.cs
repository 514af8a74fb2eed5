/*
 * Plain data holders for one histogram: its parameters, which become grid rows; its columns, each
 * with a total count and one last value per parameter; and the report type. Histogram_Object sizes
 * its grid from the counts of the two lists and reads every displayed number from them. Each
 * constructor creates its lists empty, so Count can be read at once without a null check.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// This structure holds the data for Simple Parameter to be called as a part of Histogram configuration
/// </summary>
public class HistogramParameter
{
    public UInt16 Parameter_ID;
    public string Parameter_Name;

    public HistogramParameter()
    {
        Parameter_ID = 0;
        Parameter_Name = "Unknown Parameter Name";
    }
    
}//class HistogramParameter


/// <summary>
/// This structure holds the data of single histogram column according to histograms configurations
/// </summary>
public class HistogramColumn
{
    public byte Column_ID;
    public int  Column_Total_Count;
    /// <summary>
    /// Entry i lines up with entry i of Histogram_Related_Params_List. Histogram_Object shows it in
    /// grid row i+1, because row 0 holds Column_Total_Count.
    /// </summary>
    public List<int> Column_Parameters_Last_Values;

    public HistogramColumn()
    {
        Column_ID = 0;
        Column_Total_Count = 0;
        Column_Parameters_Last_Values = new List<int>();
    }

}//class HistogramColumn



/// <summary>
/// This structure holds the data of single histogram including histograms columns
/// </summary>
public class HistogramDetails
{
    public UInt16 Histogram_ID;
    public string Histogram_Name;
    public byte   Histogram_Total_Columns;
    public byte   Histogram_Total_Params;
    public List<HistogramParameter> Histogram_Related_Params_List;   //List of Parameter ID and Parameter Name per Histogram
    public List<HistogramColumn>    Histogram_Columns_List;
    /// <summary>
    /// Histogram_Object only tests for 409, which it shows as "Ignition Off Report" on orange. Any
    /// other value, including the default 408, is shown as a periodic report on purple.
    /// </summary>
    public int Histogram_Report_Message_Type;    //409 - ignition off report, otherwise periodic report

    public HistogramDetails()
    {
        Histogram_ID = 0;
        Histogram_Name = "Unknown Histogram Name";
        Histogram_Total_Columns = 0;
        Histogram_Total_Params = 0;
        Histogram_Related_Params_List = new List<HistogramParameter>();
        Histogram_Columns_List = new List<HistogramColumn>();
        Histogram_Report_Message_Type = 408;
    }

}//class HistogramDetails
