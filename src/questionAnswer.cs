/*
 * Picks a new right-answer index, 0 to 3, during the first Update after a new question is
 * requested.
 */
using UnityEngine;

public class questionAnswer : MonoBehaviour
{
    public static int ans;
    public static bool correctAns, needNewQuestion;

    void Update()
    {
        if (needNewQuestion)
        {
            ans = new System.Random().Next(4);
            needNewQuestion = false;
        }
    }
}
