using System;
using System.Collections.Generic;

namespace BraneRel
  {
   /// <summary>
   /// One histogram record from the unit's histogram values (408/409) or the events file, as
   /// Histogram_Object shows it.
   /// </summary>
   public class HistogramDetails
    {
     public UInt16 Histogram_ID;
     public string Histogram_Name;
     public byte Histogram_Total_Columns;
     public byte Histogram_Total_Params;
     public int Histogram_Report_Message_Type;
     public List<HistogramParameter> Histogram_Related_Params_List = new List<HistogramParameter>();
     public List<HistogramColumn> Histogram_Columns_List = new List<HistogramColumn>();
    }

   /// <summary>
   /// A parameter related to a histogram: its ID and name.
   /// </summary>
   public class HistogramParameter
    {
     public UInt16 Parameter_ID;
     public string Parameter_Name;
    }

   /// <summary>
   /// One column of a histogram: its total count and the last value of each related parameter,
   /// in the order of Histogram_Related_Params_List.
   /// </summary>
   public class HistogramColumn
    {
     public byte Column_ID;
     public int Column_Total_Count;
     public List<int> Column_Parameters_Last_Values = new List<int>();
    }
  }
