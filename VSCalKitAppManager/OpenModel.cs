using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using static VSCalKitAppManager.VSEnum;

namespace VSCalKitAppManager
{
     /// <summary>OpenModel class implements class for VectorStar Calibration Kit
     /// OpenModel supports <see cref="ICalModel"/> interface</summary>
     [Serializable]
     internal class OpenModel : CalModel, IOpenModel, ICalModel
     {
         /// <summary>
         /// The four capacitances are stored and serialized as plain doubles, and the setters
         /// accept any value, including negative, NaN or infinity.
         /// </summary>
         private double cap0, cap1, cap2, cap3;  //Capacitances

         /// <summary>Constructor without passing any parameters</summary>
         /// <remarks>Open model is defined as followings
         /// <br> type = VSEnum.StdType.Open</br>
         /// <br> cap0, cap1, cap2, cap3 = 0 </br>
         /// <br> length = 0 </br>
         /// <br>Note that cap0, cap1, cap2, cap3, and length are all 0s</br>
         /// </remarks>
         public OpenModel() : base()
         {
             // The parameterless constructor leaves Label as CalModel sets it, while the other
             // constructors assign it explicitly.
             type = VSEnum.StdType.Open;
             cap0 = cap1 = cap2 = cap3 = 0.0;
             Length = 0.0;
         }
         /// <summary>Constructor by passing in cap0, cap1, cap2, cap3, and length</summary>
         /// <param name="C0">Capacitance, C0</param>
         /// <param name="C1">Capacitance, C1</param>
         /// <param name="C2">Capacitance, C2</param>
         /// <param name="C3">Capacitance, C3</param>
         /// <param name="length">Length</param>
         /// <remarks>Open model is defined as followings
         /// <br> type = VSEnum.StdType.Open</br>
         /// <br> cap0, cap1, cap2, cap3 = passed in value </br>
         /// <br> length = passed in value </br>
         /// </remarks>
         public OpenModel(double C0, double C1, double C2, double C3, double length)
             : base()
         {
             type = VSEnum.StdType.Open;
             cap0 = C0;
             cap1 = C1;
             cap2 = C2;
             cap3 = C3;
             this.Length = length;
             // The label is set to an empty string here so that this overload and the labelled one
             // leave the same state.
             this.Label = "";
         }
         /// <summary>Constructor by passing in cap0, cap1, cap2, cap3, length, and label</summary>
         /// <param name="C0">Capacitance, C0</param>
         /// <param name="C1">Capacitance, C1</param>
         /// <param name="C2">Capacitance, C2</param>
         /// <param name="C3">Capacitance, C3</param>
         /// <param name="length">Length</param>
         /// <param name="label">Label</param>
         /// <remarks>Open model is defined as followings
         /// <br> type = VSEnum.StdType.Open</br>
         /// <br> cap0, cap1, cap2, cap3 = passed in value </br>
         /// <br> length = passed in value </br>
         /// <br> label  = passed in value </br>
         /// </remarks>
         public OpenModel(double C0, double C1, double C2, double C3,
                          double length, string label)
             : base()
         {
             type = VSEnum.StdType.Open;
             cap0 = C0;
             cap1 = C1;
             cap2 = C2;
             cap3 = C3;
             this.Length = length;
             this.Label = label;
         }
         
         #region == IOpenModel Interface - start ==
         /// <summary>Sets Capacitance0 value</summary>
         public double Capacitance0
         {
             get { return cap0; }
             set { cap0 = value; }
         }
         /// <summary>Sets Capacitance1 value</summary>
         public double Capacitance1
         {
             get { return cap1; }
             set { cap1 = value; }
         }
         /// <summary>Sets Capacitance2 value</summary>
         public double Capacitance2
         {
             get { return cap2; }
             set { cap2 = value; }
         }
         /// <summary>Sets Capacitance3 value</summary>
         public double Capacitance3
         {
             get { return cap3; }
             set { cap3 = value; }
         }
         #endregion == IOpenModel Interface - end ==

         #region == Serialized Interface - start ==
         /// <summary>
         /// This is the deserialization constructor. The base constructor restores the shared
         /// CalModel state first, and then the four "Cap0".."Cap3" entries are read. The key names
         /// must match GetObjectData exactly, or reading throws.
         /// </summary>
         protected OpenModel(SerializationInfo info,
                               StreamingContext context)
             : base(info, context)
         {
             try
             {
                 cap0 = info.GetDouble("Cap0");
                 cap1 = info.GetDouble("Cap1");
                 cap2 = info.GetDouble("Cap2");
                 cap3 = info.GetDouble("Cap3");
             }
             catch (Exception ex)
             {
                 // A dialog is shown before the rethrow, so a missing or mistyped key both shows a
                 // dialog and fails the whole deserialization of the kit.
                 MessageBox.Show("Error in Serialization of OpenModel: " + ex.Message,
                    "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 // The bare throw rethrows the exception with its original stack trace.
                 throw;
             }
         }
         /// <summary>Serializing OpenModel properties</summary>
         /// <param name="info">Serialization Information Object</param>
         /// <param name="context">Streaming Context Object</param>
         public override void GetObjectData(SerializationInfo info, StreamingContext context)
         {
             try
             {
                 // The base values are written first so that the derived keys sit alongside them
                 // in the same SerializationInfo. A duplicate key name with the base class would
                 // make AddValue throw.
                 base.GetObjectData(info, context);
                 info.AddValue("Cap0", cap0);
                 info.AddValue("Cap1", cap1);
                 info.AddValue("Cap2", cap2);
                 info.AddValue("Cap3", cap3);
             }
             catch (Exception ex)
             {
                 MessageBox.Show("Error in GetObjectData of OpenModel: " + ex.Message,
                   "VectorStar Cal Kit Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 // "throw ex" resets the stack trace to this method, unlike the bare throw used
                 // when reading.
                 throw ex;
             }
         }
         #endregion == Serialized Interface - end ==
    }
}
