// Stand-in for the asset-download service: it downloads nothing; each request it is given is
// logged and kept.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AssetsController : MonoBehaviour
{
    /// <summary>Each request, as (type of files, number).</summary>
    public readonly List<(Enums.TypeOfFilesForDownload type, int number)> requests = new List<(Enums.TypeOfFilesForDownload type, int number)>();

    public IEnumerator CheckAsset(bool showProgress, Enums.TypeOfFilesForDownload type, int number)
    {
        Debug.Log("Asset request: " + type + " " + number);
        requests.Add((type, number));
        yield break;
    }
}
