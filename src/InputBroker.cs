/*
 * Merges button states set from code with Unity's Input. Each Get method checks its list first and
 * falls back to Input. Set calls record the frame, and Clean, run from Update or the next Set
 * call, empties the one-frame down/up lists once a later frame starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class InputBroker : MonoBehaviour
{   
        static ArrayList buttons = new ArrayList();
        static ArrayList upButtons = new ArrayList();
        static ArrayList downButtons = new ArrayList();
        static int lastFrame = -1;
    
    static void Clean()
    {
        // Clears only after the frame of the last Set call has passed, so down/up events stay
        // visible for that whole frame.
        if (lastFrame > 0 && Time.frameCount > lastFrame) {
            upButtons.Clear();
            downButtons.Clear();
            lastFrame = -1;
        }
    }

    #region Main Logic
    
    virtual public void Update()	{
            Clean();
        }

        
    public static bool GetButton(string s) {
        bool value = buttons.Contains(s);
        if (!value)
            value = Input.GetButton(s);
        return value;
    }
    
    public static bool GetButtonDown(string s) {
        bool value = downButtons.Contains(s);
        if (!value)
            value = Input.GetButtonDown(s);
        return value;
    }
    
    public static bool GetButtonUp(string s) {
        bool value = upButtons.Contains(s);
        if (!value)
            value = Input.GetButtonUp(s);
        return value;
    }
    
    public static void SetButtonDown(string s) {
        Clean();
        lastFrame = Time.frameCount;

        downButtons.Add(s);
        // ArrayList keeps duplicates, so two SetButtonDown calls need two SetButtonUp calls before
        // GetButton falls back to Input.
        buttons.Add(s);
    }
    
    public static void SetButtonUp(string s) {
        Clean();
        lastFrame = Time.frameCount;
        
        buttons.Remove(s);
        upButtons.Add(s);
    }
    
    virtual public void Main ()	{
                            
        }

    #endregion
}
