using UnityEngine;

// ensure there is a mesh filter on this GameObject
[RequireComponent( typeof( MeshFilter ) )]
public class ReverseNormals : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// Turns the mesh inside out so it renders and collides from the inside.
		MeshFilter filter = GetComponent( typeof( MeshFilter ) ) as MeshFilter;
        if ( filter != null )
        {
            // Accessing filter.mesh gives this renderer its own mesh instance, so the flip does
            // not touch other objects sharing the asset.
            Mesh mesh = filter.mesh;

            // flipping the CCw/CW winding of a mesh involves:
            // - flipping the normals
            // - flipping the winding of each triangle in the mesh

            // flip the normals
            Vector3[] normals = mesh.normals;
            for ( int i = 0; i < normals.Length; i++ )
            {
				normals[i] = -normals[i];
			}
			mesh.normals = normals;

            // flip the winding of each triangle in the mesh/submeshes
            for ( int m = 0; m < mesh.subMeshCount; m++ )
            {
				// get the triangles in this submesh
				int[] triangles = mesh.GetTriangles(m);

                // for each triangle, swap the first and second vertices
                // (i.e. change the triangle winding)
                for ( int i = 0; i < triangles.Length; i += 3 )
                {
                    // Swapping two indices reverses the triangle's winding, which changes the side
                    // that backface culling treats as the front.
                    int temp = triangles[i + 0];
                    triangles[i + 0] = triangles[i + 1];
                    triangles[i + 1] = temp;
                }

                // replace the submesh with the flipped triangles
                mesh.SetTriangles(triangles, m);
            }
        }

        // Gives the collider the flipped mesh so collisions match the flipped faces. This needs a
        // MeshCollider on the object, which RequireComponent does not add.
        GetComponent<MeshCollider>().sharedMesh = filter.mesh;
	}
}
