/*
 * Turret that sets its sphere trigger radius to rangeAttack, turns its head toward any collider
 * tagged "PuntodeMira" inside that sphere and fires the "Disparar" animator trigger, while disparo
 * spawns a copy of enemyPrefab at enemySpawn.
 */
using UnityEngine;

public class Torreta : MonoBehaviour
{
    public GameObject head;
    public float rangeAttack;
    private Animator anim;
    public Transform enemySpawn;
    public Rigidbody enemyPrefab;
    Rigidbody clone;

    // Start is called before the first frame update
    void Start()
    {
        GetComponent<SphereCollider>().radius = rangeAttack;
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnTriggerStay(Collider other)
    {
        switch (other.tag)
        {
            case "PuntodeMira":

                head.transform.LookAt(other.transform);
                // This runs on every physics step the target stays inside, not just once on entry.
                anim.SetTrigger("Disparar");


                break;
        }
    }

    void disparo()
    {
        // Each call overwrites clone with the newest copy, and earlier copies stay in the scene.
        clone = Instantiate(enemyPrefab, enemySpawn.position, enemySpawn.rotation);
    }


}
