/*
 * Wraps a QuickGraph bidirectional graph of T values, where each edge runs from a parent to a
 * child that depends on it. A hash set alongside the graph records which vertices have been added,
 * and edges are added only when absent, so repeated calls change nothing. Queries read edges in
 * either direction, list vertices in topological order, or search for a path.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using QuickGraph;
using QuickGraph.Algorithms;

namespace Syvetix
{
    public class DependencyGraph<T> : IEnumerable<T>
    {
        public void AddVertex(T vertex)
        {
            if (!existingVertices.Contains(vertex)) {
                graph.AddVertex(vertex);
                existingVertices.Add(vertex);
            }
        }

        public void AddDependency(T parent, T child)
        {
            // Missing endpoints are added first, so the edge always has both ends in the graph.
            if (!existingVertices.Contains(parent)) {
                graph.AddVertex(parent);
                existingVertices.Add(parent);
            }

            if (!existingVertices.Contains(child)) {
                graph.AddVertex(child);
                existingVertices.Add(child);
            }

            Edge<T> e;
            // Checking first keeps at most one edge per parent and child pair.
            if (!graph.TryGetEdge(parent, child, out e)) {
                graph.AddEdge(new Edge<T>(parent, child));
            }
        }

        public IEnumerable<T> GetDependencies(T child)
        {
            // In-edges point into the child, so their sources are its parents.
            return graph.InEdges(child).Select(e => e.Source);
        }

        public IEnumerable<T> GetDependents(T parent)
        {
            return graph.OutEdges(parent).Select(e => e.Target);
        }

        public IEnumerable<T> DependencyOrderedSort()
        {
            return graph.TopologicalSort();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return graph.Vertices.GetEnumerator();
        }

        #region IEnumerable
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion

        public bool AreConnected(T parent, T child)
        {
            IEnumerable<Edge<T>> e;
            // The search returns a path lookup rooted at parent, so true means child is reachable
            // through any chain of dependencies.
            if (graph.TreeBreadthFirstSearch(parent)(child, out e)) {
                return true;
            }
            return false;
        }

        readonly BidirectionalGraph<T, Edge<T>> graph = new BidirectionalGraph<T, Edge<T>>();
        /// <summary>
        /// Mirrors the graph's vertices for the membership checks in AddVertex and AddDependency.
        /// </summary>
        readonly HashSet<T> existingVertices = new HashSet<T>();
    }
}
