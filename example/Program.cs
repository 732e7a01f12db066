// Does the engine's part. Arguments: a name, then pairs x y to move by.
using UnityEngine;

var member = new Member();
member.SendMessage("Awake");
member.Init(args[0], new Team(), new Player());
for (int i = 1; i + 1 < args.Length; i += 2)
{
    member.Move(new Vector2(float.Parse(args[i]), float.Parse(args[i + 1])));
    for (int step = 0; step < 400; step++)
    {
        member.SendMessage("FixedUpdate");
    }
    Console.WriteLine(member.GetComponent<Rigidbody>().position);
}
