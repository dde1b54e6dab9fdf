// Stand-in for the Blur image effect of Unity's Standard Assets: it blurs nothing; the scripts switch it on and off.
public class Blur : UnityEngine.MonoBehaviour { }
