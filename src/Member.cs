/*
 * Keeps a static name-to-Member lookup, colors and labels each Member from its Player, and each
 * physics step glides its Rigidbody toward a target that Move shifts and limits.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Member : MonoBehaviour
{
    public static readonly Dictionary<string, Member> AllMembers = new Dictionary<string, Member>(); 
    [Header("Boy")]
    public string Name;
    [Header("Runtime")]
    public Vector3 InitialSpawnPos;
    protected Team myTeam;
    protected Player myPlayer;
    private Rigidbody rb;
    private Vector3 targetPos;
    private Vector3 velocity;

    [Header("Settings")]
    public float MoveTime = 0.1f;

    private void Awake()
    {
        rb = GetComponent<Rigidbody>();
    }

    private void OnDestroy()
    {
        // Removes by the current Name, which Init sets when it registers the Member.
        AllMembers.Remove(Name);
    }

    public void Init(string name, Team t, Player p)
    {
        Name = name;
        myTeam = t;
        myPlayer = p;
        GetComponentInChildren<Renderer>().material.color = p.myColor;
        // Dictionary.Add throws if another live Member already uses this name.
        AllMembers.Add(name, this);
        // Starting the target at the current position keeps FixedUpdate from pulling the body
        // elsewhere.
        targetPos = transform.position;
        velocity = Vector3.zero;
        GetComponentInChildren<Text>().text = name;
    }

    private void FixedUpdate()
    {
        // The speed is capped at 2 units per second.
        Vector3 newPos = Vector3.SmoothDamp(rb.position, targetPos, ref velocity, MoveTime, 2, Time.fixedDeltaTime);
        rb.MovePosition(newPos);
    }

    public void Move(Vector2 direction)
    {
        targetPos += new Vector3(direction.x, 0, direction.y);
        // Any overshoot snaps past the limit: x 2.8 plus 1 gives 3.8, which becomes 3.5.
        if (targetPos.x > 3)
        {
            targetPos.x = 3.5f;
        }
        else if (targetPos.x < -3)
        {
            targetPos.x = -3.5f;
        }

        if (targetPos.z > 6)
        {
            targetPos.z = 6.5f;
        }
        else if (targetPos.z < -6)
        {
            targetPos.z = -6.5f;
        }
    }
}
