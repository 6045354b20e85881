using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using TMPro;

#if UNITY_EDITOR
using UnityEditor;
using UnityEditor.Events;
#endif
public partial class SlimeBlobClickHandler : MonoBehaviour {
   private static LessonStageData Prob9_16_5()
   {
      string eyebrow="PRACTICE 3 OF 5", question="A license plate has 2 letters then 3 digits, with repeats allowed (26 letters, 10 digits). How many plates are possible?", body="";
      AlgPlaneSpec plane=new AlgPlaneSpec{
      XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
      Segments=new float[][]{
new float[]{2f,3.4f,3.8f,3.4f,2,0,0,0,0,0},
new float[]{3.8f,3.4f,3.8f,5.6f,2,0,0,0,0,0},
new float[]{3.8f,5.6f,2f,5.6f,2,0,0,0,0,0},
new float[]{2f,5.6f,2f,3.4f,2,0,0,0,0,0},
new float[]{4.4f,3.4f,6.2f,3.4f,2,0,0,0,0,0},
new float[]{6.2f,3.4f,6.2f,5.6f,2,0,0,0,0,0},
new float[]{6.2f,5.6f,4.4f,5.6f,2,0,0,0,0,0},
new float[]{4.4f,5.6f,4.4f,3.4f,2,0,0,0,0,0},
new float[]{6.8f,3.4f,8.6f,3.4f,2,0,0,0,0,0},
new float[]{8.6f,3.4f,8.6f,5.6f,2,0,0,0,0,0},
new float[]{8.6f,5.6f,6.8f,5.6f,2,0,0,0,0,0},
new float[]{6.8f,5.6f,6.8f,3.4f,2,0,0,0,0,0},
new float[]{9.2f,3.4f,11f,3.4f,2,0,0,0,0,0},
new float[]{11f,3.4f,11f,5.6f,2,0,0,0,0,0},
new float[]{11f,5.6f,9.2f,5.6f,2,0,0,0,0,0},
new float[]{9.2f,5.6f,9.2f,3.4f,2,0,0,0,0,0},
new float[]{11.6f,3.4f,13.4f,3.4f,2,0,0,0,0,0},
new float[]{13.4f,3.4f,13.4f,5.6f,2,0,0,0,0,0},
new float[]{13.4f,5.6f,11.6f,5.6f,2,0,0,0,0,0},
new float[]{11.6f,5.6f,11.6f,3.4f,2,0,0,0,0,0}},
      Polys=new float[][]{
new float[]{2f,.25f,2f,3.4f,3.8f,3.4f,3.8f,5.6f,2f,5.6f},
new float[]{2f,.25f,4.4f,3.4f,6.2f,3.4f,6.2f,5.6f,4.4f,5.6f},
new float[]{2f,.25f,6.8f,3.4f,8.6f,3.4f,8.6f,5.6f,6.8f,5.6f},
new float[]{2f,.25f,9.2f,3.4f,11f,3.4f,11f,5.6f,9.2f,5.6f},
new float[]{2f,.25f,11.6f,3.4f,13.4f,3.4f,13.4f,5.6f,11.6f,5.6f}},
TextValues=new string[]{
"26","choices","L","×",
"26","choices","L","×",
"10","choices","D","×",
"10","choices","D","×",
"10","choices","D",
"A license plate: 2 letters, then 3 digits"},
TextPos=new float[][]{
new float[]{2.9f,4.9f,7f,28f},new float[]{2.9f,3.9f,6f,12f},new float[]{2.9f,6.3f,2f,15f},new float[]{4.1f,4.5f,2f,24},
new float[]{5.3f,4.9f,7f,28f},new float[]{5.3f,3.9f,6f,12f},new float[]{5.3f,6.3f,2f,15f},new float[]{6.5f,4.5f,2f,24},
new float[]{7.7f,4.9f,7f,28f},new float[]{7.7f,3.9f,6f,12f},new float[]{7.7f,6.3f,2f,15f},new float[]{8.9f,4.5f,2f,24},
new float[]{10.1f,4.9f,7f,28f},new float[]{10.1f,3.9f,6f,12f},new float[]{10.1f,6.3f,2f,15f},new float[]{11.3f,4.5f,2f,24},
new float[]{12.5f,4.9f,7f,28f},new float[]{12.5f,3.9f,6f,12f},new float[]{12.5f,6.3f,2f,15f},
new float[]{8f,9f,2f,15f}}};
      return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"26 × 26 × 10 × 10 × 10","26 + 26 + 10 + 10 + 10","26 × 10"},0,"Multiply the choices at every one of the 5 positions.","Every position needs to be multiplied together, not added.");
   }
   private static LessonStageData Prob9_16_6()
   {
      string eyebrow="PRACTICE 4 OF 5", question="If a stage has only 1 choice, how does that affect the total combinations?", body="";
      AlgPlaneSpec plane=new AlgPlaneSpec{
      XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
      Segments=new float[][]{
new float[]{2f,3.4f,5.4f,3.4f,2,0,0,0,0,0},
new float[]{5.4f,3.4f,5.4f,5.6f,2,0,0,0,0,0},
new float[]{5.4f,5.6f,2f,5.6f,2,0,0,0,0,0},
new float[]{2f,5.6f,2f,3.4f,2,0,0,0,0,0},
new float[]{6f,3.4f,9.4f,3.4f,2,0,0,0,0,0},
new float[]{9.4f,3.4f,9.4f,5.6f,2,0,0,0,0,0},
new float[]{9.4f,5.6f,6f,5.6f,2,0,0,0,0,0},
new float[]{6f,5.6f,6f,3.4f,2,0,0,0,0,0},
new float[]{10f,3.4f,13.4f,3.4f,2,0,0,0,0,0},
new float[]{13.4f,3.4f,13.4f,5.6f,2,0,0,0,0,0},
new float[]{13.4f,5.6f,10f,5.6f,2,0,0,0,0,0},
new float[]{10f,5.6f,10f,3.4f,2,0,0,0,0,0}},
      Polys=new float[][]{
new float[]{2f,.25f,2f,3.4f,5.4f,3.4f,5.4f,5.6f,2f,5.6f},
new float[]{2f,.25f,6f,3.4f,9.4f,3.4f,9.4f,5.6f,6f,5.6f},
new float[]{2f,.25f,10f,3.4f,13.4f,3.4f,13.4f,5.6f,10f,5.6f}},
TextValues=new string[]{"3","choices","hats","×","1","choices","shields","×","2","choices","boots","One stage has only 1 choice"},
TextPos=new float[][]{
new float[]{3.7f,4.9f,7f,28f},new float[]{3.7f,3.9f,6f,12f},new float[]{3.7f,6.3f,2f,15f},new float[]{5.7f,4.5f,2f,24},
new float[]{7.7f,4.9f,7f,28f},new float[]{7.7f,3.9f,6f,12f},new float[]{7.7f,6.3f,2f,15f},new float[]{9.7f,4.5f,2f,24},
new float[]{11.7f,4.9f,7f,28f},new float[]{11.7f,3.9f,6f,12f},new float[]{11.7f,6.3f,2f,15f},
new float[]{8f,9f,2f,15f}}};
      return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"It does not reduce the total, since multiplying by 1 changes nothing","It cuts the total in half","It makes the total zero"},0,"Multiplying by 1 leaves the total unchanged.","Multiplying by 1 never changes a total.");
   }
   private static LessonStageData Prob9_16_7()
   {
      string eyebrow="PRACTICE 5 OF 5", question="Why does multiplication (not addition) count every combination correctly?", body="";
      AlgPlaneSpec plane=new AlgPlaneSpec{
      XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
      Segments=new float[][]{
new float[]{2f,3.4f,7.4f,3.4f,2,0,0,0,0,0},
new float[]{7.4f,3.4f,7.4f,5.6f,2,0,0,0,0,0},
new float[]{7.4f,5.6f,2f,5.6f,2,0,0,0,0,0},
new float[]{2f,5.6f,2f,3.4f,2,0,0,0,0,0},
new float[]{8f,3.4f,13.4f,3.4f,2,0,0,0,0,0},
new float[]{13.4f,3.4f,13.4f,5.6f,2,0,0,0,0,0},
new float[]{13.4f,5.6f,8f,5.6f,2,0,0,0,0,0},
new float[]{8f,5.6f,8f,3.4f,2,0,0,0,0,0}},
      Polys=new float[][]{
new float[]{2f,.25f,2f,3.4f,7.4f,3.4f,7.4f,5.6f,2f,5.6f},
new float[]{2f,.25f,8f,3.4f,13.4f,3.4f,13.4f,5.6f,8f,5.6f}},
TextValues=new string[]{"3","choices","hats","×","2","choices","boots","3 × 2 = 6","Each hat pairs with every boot"},
TextPos=new float[][]{
new float[]{4.7f,4.9f,7f,28f},new float[]{4.7f,3.9f,6f,12f},new float[]{4.7f,6.3f,2f,15f},new float[]{7.7f,4.5f,2f,24},
new float[]{10.7f,4.9f,7f,28f},new float[]{10.7f,3.9f,6f,12f},new float[]{10.7f,6.3f,2f,15f},
new float[]{8f,2f,2f,20},
new float[]{8f,9f,2f,15f}}};
      return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"Because each choice at one stage pairs with every choice at the next stage","Because multiplication is always bigger","Because addition is only for probabilities"},0,"Every option at one stage can combine with every option at the next, which is exactly what multiplication counts.","The real reason is about how each choice pairs with every other choice, not just about which operation gives a bigger number.");
   }
   private static LessonStageData Prob9_17_1()
   {
      return LessonStageData.AlGeoLab("TRY IT","Line up the four knights one position at a time and count the choices.",
         new AlgPlaneSpec{XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true},
         59,0,0,new float[3],new int[]{0,4,0,0,0,0},
         "4 × 3 × 2 × 1 = 24 ways — that's 4!",null);
   }
   private static LessonStageData Prob9_17_2()
   {
      string eyebrow="CHECK", question="How many ways can 3 knights line up?", body="";
      AlgPlaneSpec plane=new AlgPlaneSpec{
      XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
      Segments=new float[][]{
new float[]{4.5f,3.6f,6.7f,3.6f,1,0,0,0,0,0},
new float[]{6.7f,3.6f,6.7f,5.2f,1,0,0,0,0,0},
new float[]{6.7f,5.2f,4.5f,5.2f,1,0,0,0,0,0},
new float[]{4.5f,5.2f,4.5f,3.6f,1,0,0,0,0,0},
new float[]{6.9f,3.6f,9.1f,3.6f,1,0,0,0,0,0},
new float[]{9.1f,3.6f,9.1f,5.2f,1,0,0,0,0,0},
new float[]{9.1f,5.2f,6.9f,5.2f,1,0,0,0,0,0},
new float[]{6.9f,5.2f,6.9f,3.6f,1,0,0,0,0,0},
new float[]{9.3f,3.6f,11.5f,3.6f,1,0,0,0,0,0},
new float[]{11.5f,3.6f,11.5f,5.2f,1,0,0,0,0,0},
new float[]{11.5f,5.2f,9.3f,5.2f,1,0,0,0,0,0},
new float[]{9.3f,5.2f,9.3f,3.6f,1,0,0,0,0,0}},
      Polys=new float[][]{
new float[]{1f,.35f,4.5f,3.6f,6.7f,3.6f,6.7f,5.2f,4.5f,5.2f},
new float[]{1f,.35f,6.9f,3.6f,9.1f,3.6f,9.1f,5.2f,6.9f,5.2f},
new float[]{1f,.35f,9.3f,3.6f,11.5f,3.6f,11.5f,5.2f,9.3f,5.2f}},
TextValues=new string[]{"3","2","1","3 knights line up","ways = ?"},
TextPos=new float[][]{new float[]{5.6f,6f,7f,18f},new float[]{8f,6f,7f,18f},new float[]{10.4f,6f,7f,18f},new float[]{8f,8.4f,2f,15f},new float[]{8f,2.2f,2f,18f}}};
      return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"6","3","9"},0,"3! = 3 × 2 × 1 = 6.","Multiply 3 × 2 × 1 to find 3 factorial.");
   }
   private static LessonStageData Prob9_17_3()
   {
      string eyebrow="PRACTICE 1 OF 5", question="What does 5! mean?", body="";
      AlgPlaneSpec plane=new AlgPlaneSpec{
      XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
      Segments=new float[][]{
new float[]{2.1f,3.6f,4.3f,3.6f,1,0,0,0,0,0},
new float[]{4.3f,3.6f,4.3f,5.2f,1,0,0,0,0,0},
new float[]{4.3f,5.2f,2.1f,5.2f,1,0,0,0,0,0},
new float[]{2.1f,5.2f,2.1f,3.6f,1,0,0,0,0,0},
new float[]{4.5f,3.6f,6.7f,3.6f,1,0,0,0,0,0},
new float[]{6.7f,3.6f,6.7f,5.2f,1,0,0,0,0,0},
new float[]{6.7f,5.2f,4.5f,5.2f,1,0,0,0,0,0},
new float[]{4.5f,5.2f,4.5f,3.6f,1,0,0,0,0,0},
new float[]{6.9f,3.6f,9.1f,3.6f,1,0,0,0,0,0},
new float[]{9.1f,3.6f,9.1f,5.2f,1,0,0,0,0,0},
new float[]{9.1f,5.2f,6.9f,5.2f,1,0,0,0,0,0},
new float[]{6.9f,5.2f,6.9f,3.6f,1,0,0,0,0,0},
new float[]{9.3f,3.6f,11.5f,3.6f,1,0,0,0,0,0},
new float[]{11.5f,3.6f,11.5f,5.2f,1,0,0,0,0,0},
new float[]{11.5f,5.2f,9.3f,5.2f,1,0,0,0,0,0},
new float[]{9.3f,5.2f,9.3f,3.6f,1,0,0,0,0,0},
new float[]{11.7f,3.6f,13.9f,3.6f,1,0,0,0,0,0},
new float[]{13.9f,3.6f,13.9f,5.2f,1,0,0,0,0,0},
new float[]{13.9f,5.2f,11.7f,5.2f,1,0,0,0,0,0},
new float[]{11.7f,5.2f,11.7f,3.6f,1,0,0,0,0,0}},
      Polys=new float[][]{
new float[]{1f,.35f,2.1f,3.6f,4.3f,3.6f,4.3f,5.2f,2.1f,5.2f},
new float[]{1f,.35f,4.5f,3.6f,6.7f,3.6f,6.7f,5.2f,4.5f,5.2f},
new float[]{1f,.35f,6.9f,3.6f,9.1f,3.6f,9.1f,5.2f,6.9f,5.2f},
new float[]{1f,.35f,9.3f,3.6f,11.5f,3.6f,11.5f,5.2f,9.3f,5.2f},
new float[]{1f,.35f,11.7f,3.6f,13.9f,3.6f,13.9f,5.2f,11.7f,5.2f}},
TextValues=new string[]{"5","4","3","2","1","5! = ?","5 × 4 × 3 × 2 × 1"},
TextPos=new float[][]{new float[]{3.2f,6f,7f,18f},new float[]{5.6f,6f,7f,18f},new float[]{8f,6f,7f,18f},new float[]{10.4f,6f,7f,18f},new float[]{12.8f,6f,7f,18f},new float[]{8f,8.4f,2f,15f},new float[]{8f,2.2f,2f,18f}}};
      return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"5 × 4 × 3 × 2 × 1","5 × 5 × 5 × 5 × 5","5 + 4 + 3 + 2 + 1"},0,"A factorial multiplies all whole numbers from that number down to 1.","Factorial is a product of descending numbers, not repeated multiplication or addition.");
   }
   private static LessonStageData Prob9_17_4()
   {
      string eyebrow="PRACTICE 2 OF 5", question="What is 5!?", body="";
      AlgPlaneSpec plane=new AlgPlaneSpec{
      XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
      Segments=new float[][]{
new float[]{2.1f,3.6f,4.3f,3.6f,1,0,0,0,0,0},
new float[]{4.3f,3.6f,4.3f,5.2f,1,0,0,0,0,0},
new float[]{4.3f,5.2f,2.1f,5.2f,1,0,0,0,0,0},
new float[]{2.1f,5.2f,2.1f,3.6f,1,0,0,0,0,0},
new float[]{4.5f,3.6f,6.7f,3.6f,1,0,0,0,0,0},
new float[]{6.7f,3.6f,6.7f,5.2f,1,0,0,0,0,0},
new float[]{6.7f,5.2f,4.5f,5.2f,1,0,0,0,0,0},
new float[]{4.5f,5.2f,4.5f,3.6f,1,0,0,0,0,0},
new float[]{6.9f,3.6f,9.1f,3.6f,1,0,0,0,0,0},
new float[]{9.1f,3.6f,9.1f,5.2f,1,0,0,0,0,0},
new float[]{9.1f,5.2f,6.9f,5.2f,1,0,0,0,0,0},
new float[]{6.9f,5.2f,6.9f,3.6f,1,0,0,0,0,0},
new float[]{9.3f,3.6f,11.5f,3.6f,1,0,0,0,0,0},
new float[]{11.5f,3.6f,11.5f,5.2f,1,0,0,0,0,0},
new float[]{11.5f,5.2f,9.3f,5.2f,1,0,0,0,0,0},
new float[]{9.3f,5.2f,9.3f,3.6f,1,0,0,0,0,0},
new float[]{11.7f,3.6f,13.9f,3.6f,1,0,0,0,0,0},
new float[]{13.9f,3.6f,13.9f,5.2f,1,0,0,0,0,0},
new float[]{13.9f,5.2f,11.7f,5.2f,1,0,0,0,0,0},
new float[]{11.7f,5.2f,11.7f,3.6f,1,0,0,0,0,0}},
      Polys=new float[][]{
new float[]{1f,.35f,2.1f,3.6f,4.3f,3.6f,4.3f,5.2f,2.1f,5.2f},
new float[]{1f,.35f,4.5f,3.6f,6.7f,3.6f,6.7f,5.2f,4.5f,5.2f},
new float[]{1f,.35f,6.9f,3.6f,9.1f,3.6f,9.1f,5.2f,6.9f,5.2f},
new float[]{1f,.35f,9.3f,3.6f,11.5f,3.6f,11.5f,5.2f,9.3f,5.2f},
new float[]{1f,.35f,11.7f,3.6f,13.9f,3.6f,13.9f,5.2f,11.7f,5.2f}},
TextValues=new string[]{"5","4","3","2","1","What is 5!?","5 × 4 × 3 × 2 × 1 = ?"},
TextPos=new float[][]{new float[]{3.2f,6f,7f,18f},new float[]{5.6f,6f,7f,18f},new float[]{8f,6f,7f,18f},new float[]{10.4f,6f,7f,18f},new float[]{12.8f,6f,7f,18f},new float[]{8f,8.4f,2f,15f},new float[]{8f,2.2f,2f,18f}}};
      return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"120","25","15"},0,"5 × 4 × 3 × 2 × 1 = 120.","Multiply 5 × 4 × 3 × 2 × 1 step by step.");
   }
   private static LessonStageData Prob9_17_5()
   {
      string eyebrow="PRACTICE 3 OF 5", question="What is 0!?", body="";
      AlgPlaneSpec plane=new AlgPlaneSpec{
      XMin=0f,XMax=16f,YMin=0f,YMax=10f,Width=520f,Height=325f,Zoom=1.35f,Geo=true,
      Segments=new float[][]{
new float[]{6.9f,3.6f,9.1f,3.6f,1,0,0,0,0,0},
new float[]{9.1f,3.6f,9.1f,5.2f,1,0,0,0,0,0},
new float[]{9.1f,5.2f,6.9f,5.2f,1,0,0,0,0,0},
new float[]{6.9f,5.2f,6.9f,3.6f,1,0,0,0,0,0}},
      Polys=new float[][]{
new float[]{1f,.35f,6.9f,3.6f,9.1f,3.6f,9.1f,5.2f,6.9f,5.2f}},
TextValues=new string[]{"1","0! = ?","no items to arrange"},
TextPos=new float[][]{new float[]{8f,6f,7f,18f},new float[]{8f,8.4f,2f,15f},new float[]{8f,2.2f,2f,18f}}};
      return LessonStageData.AlGraphChoice(eyebrow,question,body,plane,new string[]{"1","0","Undefined"},0,"By definition, 0! = 1.","0! is defined as 1, not 0.");
   }
}
