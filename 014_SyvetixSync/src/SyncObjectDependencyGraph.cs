/*
 * Builds a parent-to-child graph over a given set of sync objects from a fixed list of table-name
 * pairs, then answers questions about it. The constructor stores the input array and immediately
 * fills the graph, so every query works against edges fixed at construction. Only pairs whose
 * names both match an input object become edges; objects that appear in no matched pair stay out
 * of the graph. Queries hand off to the generic graph, treating its dependencies as parents and
 * its dependents as children.
 */
namespace Syvetix.Sync
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Represents dependencies between various sync objects.
    /// </summary>
    internal class SyncObjectDependencyGraph
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SyncObjectDependencyGraph"/> class.
        /// </summary>
        /// <param name="syncObjects">The sync objects.</param>
        public SyncObjectDependencyGraph(SyncObject[] syncObjects)
        {
            // Must be assigned before InitGraph runs, because InitGraph looks up both names of
            // each mapping in this array; reversing the two lines would make the lookups run
            // against a null array.
            this.originalInput = syncObjects;
            // Builds all edges once; nothing in this class adds or removes edges later, so later
            // changes to the input array's objects are not reflected as new edges.
            this.InitGraph();
        }

        /// <summary>
        /// Gets or sets the original input.
        /// </summary>
        /// <value>The original input.</value>
        private SyncObject[] originalInput { get; set; }

        /// <summary>
        /// Gets or sets the graph.
        /// </summary>
        /// <value>The graph.</value>
        private DependencyGraph<SyncObject> graph { get; set; }

        /// <summary>
        /// Determines whether two sync objects are connected.
        /// </summary>
        /// <param name="parent">The parent sync object.</param>
        /// <param name="child">The child sync object.</param>
        /// <returns>A value indicating whether the sync objects are connected.</returns>
        public bool AreConnected(SyncObject parent, SyncObject child)
        {
            // Unlike GetChildren and GetParents there is no try/catch here, so whatever the graph
            // throws for an object it does not hold reaches the caller unchanged.
            return graph.AreConnected(parent, child);
        }

        /// <summary>
        /// Gets the top level sync objects.
        /// </summary>
        /// <returns>An enumerable list of top level sync objects.</returns>
        public IEnumerable<SyncObject> GetTopLevelSyncObjects()
        {
            // Walks the input array rather than the graph, so results come out in input order and
            // include objects the graph never saw. Because this is an iterator, the checks run
            // only when the caller enumerates the result, not when the method is called.
            foreach (var i in this.originalInput)
            {
                // An object counts as top level either when no matched mapping touched it, so the
                // graph does not contain it, or when it has no parents. The Contains check comes
                // first so GetDependencies is only asked about objects the graph holds. Example:
                // with input GO_Employees, GO_EmployeePayRecords and an unrelated table,
                // GO_Employees has no parent and the unrelated table is absent from the graph, so
                // both are yielded, while GO_EmployeePayRecords has GO_Employees as a parent and
                // is skipped.
                if (!this.graph.Contains(i) || this.graph.GetDependencies(i).Count() == 0)
                {
                    // Yields the same instance from the input array, so callers can compare
                    // results by reference against the objects they passed in.
                    yield return i;
                }
            }
        }

        /// <summary>
        /// Gets the children of the given sync object.
        /// </summary>
        /// <param name="so">The sync object.</param>
        /// <returns>An enumerable list of sync objects.</returns>
        public IEnumerable<SyncObject> GetChildren(SyncObject so)
        {
            // Any exception from the graph lookup, for example for an object never added to it, is
            // turned into an empty result so callers can treat "unknown" and "no children" the
            // same way.
            try
            {
                // Only exceptions thrown during this call are caught; if the returned sequence is
                // deferred, errors raised while the caller enumerates it are not covered by this
                // try.
                return this.graph.GetDependents(so);
            }
            catch
            {
                // A fresh empty list is returned on each failure, so callers get an empty sequence
                // rather than null.
                return new List<SyncObject>();
            }
        }

        /// <summary>
        /// Gets the parents of the given sync object.
        /// </summary>
        /// <param name="so">The so.</param>
        /// <returns>An enumerable list of sync objects.</returns>
        public IEnumerable<SyncObject> GetParents(SyncObject so)
        {
            // Mirrors GetChildren, but in the other direction: parents are what the graph reports
            // as dependencies of the object.
            try
            {
                // For an object that is a child in several matched mappings this returns every
                // such parent; with the current table list each child has one listed parent.
                return this.graph.GetDependencies(so);
            }
            catch
            {
                // As in GetChildren, a failed lookup yields an empty list, which makes the object
                // look parentless to the caller.
                return new List<SyncObject>();
            }
        }

        /// <summary>
        /// Initializes the graph.
        /// </summary>
        private void InitGraph()
        {
            // start off the graph with some predefined mappings
            this.graph = new DependencyGraph<SyncObject>();

            // Most pairs make GO_Employees the parent; the last group makes GO_EmployeePayRecords
            // the parent of its own child tables. That gives a two-level chain, e.g. GO_Employees
            // to GO_EmployeePayRecords to GO_EmployeePayRecordTaxes.
            var hardCodedDependencies =
                new List<ParentToChildMapping>
                    {
                        new ParentToChildMapping
                            {
                                // These strings are compared to SyncObject.Name with ordinal,
                                // case-sensitive equality, so a table is linked only if its name
                                // matches character for character.
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeAdditionalFields"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeePayRecords"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeLocalTaxCodes"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeDeductions"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeAnnualSalaries"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeSUTAWages"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeBenefitAdvisedStatus"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeAddresses"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeePayCodeAssignments"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_Settlements"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_Commissions"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_JKJobDetail"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_WWMCYearlyBenefit"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_CustomPrivoRixDetail"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_CovenantSettlements"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_CovenantBonusAccrualsView"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_LBMSettlementsHeader"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_LBMMixerDetails"
                            }, 
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_LBMTicketDetails"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeTimeOffBalances"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeePayRecordTimeOffBalances"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeContacts"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeDependents"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeW4s"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeI9s"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeDDAInfo"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_PAM_ProjectEmployees"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeEvaluations"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeEvaluationScores"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeFringeBenefitElectedCoverages"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeRetirementElectionTiers"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeHRData"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeFringeBenefitEnrolledDependents"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_Employees",
                                Child = "GO_EmployeeStateWithholdingExemptions"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_EmployeePayRecords",
                                Child = "GO_EmployeePayRecordTaxes"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_EmployeePayRecords",
                                Child = "GO_EmployeePayRecordEarnings"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_EmployeePayRecords",
                                Child = "GO_EmployeePayRecordBenefits"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_EmployeePayRecords",
                                Child = "GO_EmployeePayRecordDeductions"
                            },
                        new ParentToChildMapping
                            {
                                Parent = "GO_EmployeePayRecords",
                                Child = "GO_EmployeePayRecordDirectDepositHistory"
                            }
                    };

            // Mappings are processed in list order, and a pair is skipped silently when either
            // side is missing. Example: if the input holds GO_EmployeePayRecords and
            // GO_EmployeePayRecordTaxes but not GO_Employees, only the pay-record edge is added,
            // and no parent comes from this list for GO_EmployeePayRecords.
            foreach (var mapping in hardCodedDependencies)
            {
                // find the corresponding sync objects
                var parent = originalInput.SingleOrDefault(i => i.Name == mapping.Parent);
                // SingleOrDefault returns null when no object has the name, which makes the pair
                // skipped below. It throws if two input objects share the name, so duplicate names
                // fail the constructor. A null element in the input would also fail here when its
                // Name is read.
                var child = originalInput.SingleOrDefault(i => i.Name == mapping.Child);

                // add the dependency if both are valid
                if (parent != null && child != null)
                {
                    // The parent is passed first and the child second; the query methods rely on
                    // this order, reading dependencies as parents and dependents as children.
                    this.graph.AddDependency(parent, child);
                }
            }
        }

        /// <summary>
        /// A simple parent-to-child mapping used to build the collection of predefined dependencies.
        /// </summary>
        public class ParentToChildMapping
        {
            /// <summary>
            /// Gets or sets the parent.
            /// </summary>
            /// <value>The parent.</value>
            public string Parent { get; set; }

            /// <summary>
            /// Gets or sets the child.
            /// </summary>
            /// <value>The child.</value>
            public string Child { get; set; }
        }
    }
}
