// Stand-in for the sniper kit's environment class; the scripts only name its type.
public class AS_Environment {
}
