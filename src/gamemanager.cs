/*
 * Keeps the round's lost flag and score in static fields shared by all scripts.
 */
using UnityEngine;

public class gamemanager : MonoBehaviour
{
    public static bool isLost;
    public static int score;
}
