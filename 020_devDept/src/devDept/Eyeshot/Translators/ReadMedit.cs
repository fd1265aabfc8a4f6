using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Class to import Medit meshes from .mesh files
	/// </summary>
	public class ReadMedit : ReadFileAsync
	{
		public ReadMedit(string filePath) : base(filePath) { }
		public ReadMedit(System.IO.Stream stream) : base(stream) { }

		public override devDept.Geometry.supportedLinearUnitsType SupportedLinearUnitsType => devDept.Geometry.supportedLinearUnitsType.Unitless;

		/// <summary>
		/// Executes the actions of the read file.
		/// </summary>
		/// <param name="progress">Used to report progress</param>
		/// <param name="ct">Cancellation token</param>
		public override void DoWork(System.IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken ct)
        {
			ReadOwns(4, this, true);
			doWork(progress, ct);
		}

		private void doWork(System.IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken ct)
		{
			try
			{
				// The stream is read as ASCII, so non-ASCII bytes in the file do not reach the
				// parser intact.
				System.IO.TextReader reader = new System.IO.StreamReader(this.Stream, System.Text.Encoding.ASCII);

				List<Point3D> nodes = new List<Point3D>();
				List<Eyeshot.Fem.Element> elements = new List<Eyeshot.Fem.Element>();

				string line;
				while ((line = reader.ReadLine()) != null)
				{
					// Comments
					if (line.StartsWith("#")) { continue; }

					// Splitting on spaces only means tab-separated fields stay joined and change
					// the word count that selects the branch below.
					string[] words = line.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

					if (words.Length == 3) // 3 word lines are coordinates of a node
					{
						nodes.Add(new Fem.Node(Utility.DoubleParse(words[0]), Utility.DoubleParse(words[1]), Utility.DoubleParse(words[2])));
					}
					else if (words.Length == 4 && words[0] != "Triangles") // 4 word lines are coordinates of a node and its reference  except for triangles
					{
						nodes.Add(new Fem.Node(Utility.DoubleParse(words[0]), Utility.DoubleParse(words[1]), Utility.DoubleParse(words[2])));
					}
					else if (words.Length == 5) // 5 word lines include element's nodes references and the element's reference
					{
						// Indices in the file are 1-based, hence the -1; a trailing "1" marks a
						// tetra, whose nodes keep the file's order (positive volume, as Tetra4's),
						// e.g. "5 8 9 12 1" gives nodes 4, 7, 8, 11.
						if (words[4] == "1")
							elements.Add(new Fem.Tetra4(int.Parse(words[0]) - 1, int.Parse(words[1]) - 1, int.Parse(words[2]) - 1, int.Parse(words[3]) - 1, Material.Aluminium));
						else if (words[0] == "Triangles")
							elements.Add(new Fem.Tetra4(int.Parse(words[1]) - 1, int.Parse(words[2]) - 1, int.Parse(words[3]) - 1, int.Parse(words[4]) - 1, Material.Aluminium));
					}
					else if (words.Length == 11 && words[0] == "Triangles") // 11 word lines represent tetras with midside nodes
					{
						elements.Add(new Fem.Tetra10(
							int.Parse(words[1]) - 1, int.Parse(words[2]) - 1, int.Parse(words[3]) - 1, int.Parse(words[4]) - 1,
							int.Parse(words[5]) - 1, int.Parse(words[6]) - 1, int.Parse(words[7]) - 1, int.Parse(words[8]) - 1, int.Parse(words[9]) - 1, int.Parse(words[10]) - 1,
							Material.Aluminium));
					}
				}

				// The mesh is added only if every line parsed; any exception skips it and leaves
				// just the message in the log.
				Entities.Add(new Entities.FemMesh(nodes, elements));
			}
			catch (Exception e)
			{
				this.log.AppendLine(e.Message);
				this.log.AppendLine();
			}
			finally
			{
				this.CloseStream();
			}
		}
	}
}
