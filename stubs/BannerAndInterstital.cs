// Stand-in for the ad and analytics service: it serves no ads and sends nothing; each analytics
// event it is given is logged and kept.
using System.Collections.Generic;
using UnityEngine;

public class BannerAndInterstital : MonoBehaviour
{
    public static BannerAndInterstital Instance;

    /// <summary>Each event sent, as (world, level).</summary>
    public readonly List<(int world, int level)> sentStats = new List<(int world, int level)>();

    void Awake()
    {
        Instance = this;
    }

    public void SendFlurryStats(int world, int level)
    {
        Debug.Log("Analytics: world " + world + ", level " + level);
        sentStats.Add((world, level));
    }
}
