/*
 * Declares an empty Team and a Player whose only state is a colour.
 */
using UnityEngine;

public class Team
{
}

public class Player
{
    public Color myColor;
}
