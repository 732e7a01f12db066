/*
 * Tests Member through the engine stubs. After Awake and Init, its label shows the name and its
 * renderer takes the player's colour, and a repeated Init is rejected. After Move and 400
 * FixedUpdate calls, its body rests at an expected spot.
 */
using UnityEngine;
using UnityEngine.UI;

[TestClass]
public class MemberTests
{
    [TestMethod]
    public void InitNamesColoursAndRegisters()
    {
        var member = new Member();
        member.SendMessage("Awake");
        var p = new Player { myColor = new Color(1, 0, 0) };
        member.Init("Bo", new Team(), p);
        Assert.AreEqual("Bo", member.GetComponentInChildren<Text>().text);
        Assert.AreEqual(p.myColor, member.GetComponentInChildren<Renderer>().material.color);
        // The same arguments again must throw exactly ArgumentException, not a subclass.
        Assert.ThrowsExactly<ArgumentException>(() => member.Init("Bo", new Team(), p));
    }

    [TestMethod]
    public void MoveGlidesToTheHeldTarget()
    {
        var member = new Member();
        // SendMessage reaches Member's non-public Awake by reflection before Init runs.
        member.SendMessage("Awake");
        member.Init("Cy", new Team(), new Player());
        member.Move(new Vector2(9, -9));
        for (int step = 0; step < 400; step++)
        {
            member.SendMessage("FixedUpdate");
        }
        Assert.AreEqual(new Vector3(3.5f, 0, -6.5f), member.GetComponent<Rigidbody>().position);
    }
}
