/*
 * Shared static difficulty strings for each game mode, plus a constant football value of 10.
 */
using UnityEngine;

public class Definations : MonoBehaviour
{
    public static Definations Def;
    public static string LevelmodForBalls = "easy";
    public static string LevelmodForBallons = "easy";
    public static string LevelmodForCars = "easy";
    public const int footballValue = 10;
}
